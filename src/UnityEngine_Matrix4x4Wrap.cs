/*
 * Registers the Matrix4x4 struct for Lua with no base class, a __mul metamethod and a read-only
 * identity value. Both results are pushed with PushValue.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_Matrix4x4Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Matrix4x4), null);
		L.RegFunction("__mul", op_Multiply);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("identity", get_identity, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Multiply(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands must convert to Matrix4x4, so Lua a * b computes arg0 * arg1 in that
			// order and only matrix-by-matrix products are handled.
			Matrix4x4 arg0 = StackTraits<Matrix4x4>.Check(L, 1);
			Matrix4x4 arg1 = StackTraits<Matrix4x4>.Check(L, 2);
			Matrix4x4 o = arg0 * arg1;
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_identity(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, Matrix4x4.identity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
