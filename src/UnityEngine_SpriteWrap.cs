/*
 * Binds Sprite to Lua. Create builds a sprite from a texture, and five read-only getters expose
 * texture, rect, pivot, pixelsPerUnit and border. Each getter takes the sprite from stack slot 1,
 * reads one property and pushes it back by the matching marshaller. Failures become Lua errors,
 * and getters add a nil-index message for a nil receiver.
 */
using System;
using LuaInterface;

public class UnityEngine_SpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Sprite), typeof(UnityEngine.Object));
		L.RegFunction("Create", Create);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("texture", get_texture, null);
		L.RegVar("rect", get_rect, null);
		L.RegVar("pivot", get_pivot, null);
		L.RegVar("pixelsPerUnit", get_pixelsPerUnit, null);
		L.RegVar("border", get_border, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Only the full seven-argument form is bound, in this order: texture, rect, pivot,
			// pixels per unit, extrude, mesh type and border. Any other count is an error.
			ToLua.CheckArgsCount(L, 7);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// Rect and Vector4 are read through StackTraits checks, which raise a Lua error on a
			// wrong type.
			UnityEngine.Rect arg1 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The fifth argument arrives as a Lua number and is converted to uint for Unity's
			// extrude parameter.
			uint arg4 = (uint)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.SpriteMeshType arg5 = (UnityEngine.SpriteMeshType)ToLua.CheckObject(L, 6, typeof(UnityEngine.SpriteMeshType));
			UnityEngine.Vector4 arg6 = StackTraits<UnityEngine.Vector4>.Check(L, 7);
			UnityEngine.Sprite o = UnityEngine.Sprite.Create(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			// PushSealed is used because Sprite is a sealed class, so its exact type is known when
			// it is pushed.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == makes a destroyed sprite equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. If slot 1
		// held nil, the error then reads as indexing texture on a nil value.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Sprite obj = (UnityEngine.Sprite)o;
			UnityEngine.Texture2D ret = obj.texture;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Sprite obj = (UnityEngine.Sprite)o;
			UnityEngine.Rect ret = obj.rect;
			// Rect is a struct, so it is pushed as a value and Lua receives a copy, not a live
			// link to the sprite.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Sprite obj = (UnityEngine.Sprite)o;
			UnityEngine.Vector2 ret = obj.pivot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelsPerUnit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Sprite obj = (UnityEngine.Sprite)o;
			float ret = obj.pixelsPerUnit;
			// pixelsPerUnit is a float and goes to Lua as a plain number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelsPerUnit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Sprite obj = (UnityEngine.Sprite)o;
			UnityEngine.Vector4 ret = obj.border;
			// border is a Vector4 holding the four border sizes, pushed as a Lua vector value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index border on a nil value");
		}
	}
}
