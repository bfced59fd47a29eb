/*
 * Binds TextAsset to Lua. A constructor builds one from a byte buffer, and a read-only bytes
 * getter returns its raw contents; equality and string metamethods are also added. Errors are
 * turned into Lua errors, with a nil-index message when the getter's receiver is nil.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_TextAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextAsset), typeof(UnityEngine.Object));
		L.RegFunction("New", _CreateUnityEngine_TextAsset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("bytes", get_bytes, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_TextAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted; any other count raises a Lua error naming
			// TextAsset.New.
			if (count == 1)
			{
				// CheckByteBuffer requires the Lua argument to be convertible to a byte array and
				// raises a Lua error otherwise.
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				TextAsset obj = new TextAsset(arg0);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.TextAsset.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bytes(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver comes from slot 1; a non-TextAsset value fails the cast and is reported
			// through the catch.
			o = ToLua.ToObject(L, 1);
			byte[] ret = ((TextAsset)o).bytes;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bytes on a nil value");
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
			// Unity's overloaded == is used, so a destroyed asset equals null.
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
