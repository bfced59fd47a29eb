/*
 * Exposes AssetBundle loading, asset lookup and unloading to Lua. LoadFromFile and
 * LoadFromFileAsync choose a Unity overload by argument count, one (path) or three (path, CRC,
 * offset), and push the loaded bundle or the create request; other counts raise a Lua error naming
 * the method. LoadAsset and Unload take the bundle itself in slot 1 and check the exact argument
 * count first.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_AssetBundleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AssetBundle), typeof(UnityEngine.Object));
		L.RegFunction("LoadFromFile", LoadFromFile);
		L.RegFunction("LoadFromFileAsync", LoadFromFileAsync);
		L.RegFunction("LoadAsset", LoadAsset);
		L.RegFunction("Unload", Unload);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFromFile(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				AssetBundle o = AssetBundle.LoadFromFile(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The CRC arrives as a Lua number and is cast to uint; the offset is read as a
				// 64-bit integer and cast to ulong.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				ulong arg2 = (ulong)LuaDLL.tolua_checkint64(L, 3);
				AssetBundle o = AssetBundle.LoadFromFile(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AssetBundle.LoadFromFile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFromFileAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				AssetBundleCreateRequest o = AssetBundle.LoadFromFileAsync(arg0);
				// The create request is pushed with PushObject, while the synchronous path pushes
				// the bundle with Push.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				ulong arg2 = (ulong)LuaDLL.tolua_checkint64(L, 3);
				AssetBundleCreateRequest o = AssetBundle.LoadFromFileAsync(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AssetBundle.LoadFromFileAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AssetBundle obj = (AssetBundle)ToLua.CheckObject<AssetBundle>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckMonoType reads slot 3 as a System.Type, so Lua must pass a type object
			// alongside the asset name; the result of LoadAsset is pushed as the single return
			// value.
			Type arg1 = ToLua.CheckMonoType(L, 3);
			UnityEngine.Object o = obj.LoadAsset(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AssetBundle obj = (AssetBundle)ToLua.CheckObject<AssetBundle>(L, 1);
			// The boolean tells Unity whether to also unload objects already loaded from this
			// bundle.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Unload(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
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
