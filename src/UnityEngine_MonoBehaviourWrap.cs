/*
 * Exposes MonoBehaviour to Lua beneath Behaviour with StartCoroutine and Unity-object equality.
 * Each requires exactly two arguments and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MonoBehaviour), typeof(Behaviour));
		L.RegFunction("StartCoroutine", StartCoroutine);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoBehaviour obj = (MonoBehaviour)ToLua.CheckObject<MonoBehaviour>(L, 1);
			// The routine must already be a C# IEnumerator object checked by CheckObject. The
			// returned Coroutine is pushed as a plain object so Lua can keep a reference to it.
			System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)ToLua.CheckObject<System.Collections.IEnumerator>(L, 2);
			Coroutine o = obj.StartCoroutine(arg0);
			ToLua.PushObject(L, o);
			return 1;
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
