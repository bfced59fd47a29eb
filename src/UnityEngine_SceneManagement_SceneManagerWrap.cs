/*
 * Binds Unity's static SceneManager to Lua: synchronous and asynchronous scene loading, plus the
 * sceneLoaded event. Each callback reads its arguments from the Lua stack and calls the Unity API.
 * It returns the count of values it pushed, and any .NET exception is turned into a Lua error by
 * toluaL_exception. Subscribing to sceneLoaded goes through EventObject values that carry an add
 * or remove operation and a delegate.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneManager), typeof(System.Object));
		L.RegFunction("LoadScene", LoadScene);
		L.RegFunction("LoadSceneAsync", LoadSceneAsync);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("sceneLoaded", get_sceneLoaded, set_sceneLoaded);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadScene(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are chosen only by argument count: one argument loads by scene name alone,
			// two add a LoadSceneMode, and any other count raises a Lua error.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				SceneManager.LoadScene(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckObject checks that the second argument is a LoadSceneMode before the
				// unboxing cast, so a wrong type fails there rather than loading a scene.
				LoadSceneMode arg1 = (LoadSceneMode)ToLua.CheckObject(L, 2, typeof(LoadSceneMode));
				SceneManager.LoadScene(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.SceneManagement.SceneManager.LoadScene");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSceneAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				UnityEngine.AsyncOperation o = SceneManager.LoadSceneAsync(arg0);
				// The AsyncOperation goes back to Lua as an object reference, so Lua code can poll
				// its progress and completion.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				LoadSceneMode arg1 = (LoadSceneMode)ToLua.CheckObject(L, 2, typeof(LoadSceneMode));
				UnityEngine.AsyncOperation o = SceneManager.LoadSceneAsync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.SceneManagement.SceneManager.LoadSceneAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneLoaded(IntPtr L)
	{
		// Reading sceneLoaded never returns the current subscribers. It returns a new EventObject
		// that only records the delegate type UnityAction<Scene, LoadSceneMode>.
		ToLua.Push(L, new EventObject(typeof(UnityAction<Scene, LoadSceneMode>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneLoaded(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			// Stack slot 2 holds the assigned value. Only userdata, meaning an EventObject built
			// by += or -=, is accepted; a plain function or nil assigned directly raises the error
			// below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.SceneManagement.SceneManager.sceneLoaded' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.SceneManagement.SceneManager'");
			}

			// Add subscribes and Sub unsubscribes the stored delegate. Any other op is silently
			// ignored, and the setter still returns 0.
			if (arg0.op == EventOp.Add)
			{
				UnityAction<Scene, LoadSceneMode> ev = (UnityAction<Scene, LoadSceneMode>)arg0.func;
				SceneManager.sceneLoaded += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				UnityAction<Scene, LoadSceneMode> ev = (UnityAction<Scene, LoadSceneMode>)arg0.func;
				SceneManager.sceneLoaded -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
