/*
 * Binds Texture2D to Lua under Texture. It exposes a constructor, ReadPixels and Apply, a
 * read-only format getter, and equality and string metamethods. A typical sequence is New, then
 * ReadPixels to copy from the active render target, then Apply so the changed pixels reach the
 * GPU. Overloads are chosen by argument count, and failures become Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Texture2D), typeof(Texture));
		L.RegFunction("ReadPixels", ReadPixels);
		L.RegFunction("Apply", Apply);
		L.RegFunction("New", _CreateUnityEngine_Texture2D);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("format", get_format, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Texture2D(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four arguments give width, height, format and mip-chain flag; a fifth boolean adds
			// the linear flag. For example, New(256, 128, fmt, false) makes a 256×128 texture with
			// no mipmaps, while any other count raises an error.
			if (count == 4)
			{
				// Width and height are required numbers, truncated to int, so 256.9 becomes 256.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				TextureFormat arg2 = (TextureFormat)ToLua.CheckObject(L, 3, typeof(TextureFormat));
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				Texture2D obj = new Texture2D(arg0, arg1, arg2, arg3);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				TextureFormat arg2 = (TextureFormat)ToLua.CheckObject(L, 3, typeof(TextureFormat));
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				Texture2D obj = new Texture2D(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Texture2D.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadPixels(IntPtr L)
	{
		try
		{
			// Slot 1 is the texture itself because Lua calls methods with the receiver first. The
			// rest are the source Rect and the destination x and y inside the texture.
			ToLua.CheckArgsCount(L, 4);
			Texture2D obj = (Texture2D)ToLua.CheckObject(L, 1, typeof(Texture2D));
			Rect arg0 = StackTraits<Rect>.Check(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.ReadPixels(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Apply(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With one argument, Apply uses Unity's default mipmap update. A second boolean
			// chooses whether mipmaps are recalculated.
			if (count == 1)
			{
				Texture2D obj = (Texture2D)ToLua.CheckObject(L, 1, typeof(Texture2D));
				obj.Apply();
				return 0;
			}
			else if (count == 2)
			{
				Texture2D obj = (Texture2D)ToLua.CheckObject(L, 1, typeof(Texture2D));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Apply(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture2D.Apply");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_format(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The TextureFormat enum is pushed as an enum value, not a plain number.
			TextureFormat ret = ((Texture2D)o).format;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed texture as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
