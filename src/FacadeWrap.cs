/*
 * Exposes Facade to Lua via tolua, so scripts can add, look up and remove managers by name and
 * read the AppGameManager GameObject. Managers pass through as plain objects. AddManager accepts
 * any Lua value, and GetManagerByName pushes its result back according to the value's runtime
 * type. Every callback turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FacadeWrap
{
	public static void Register(LuaState L)
	{
		// Facade is registered with object as its base, so Lua sees no inherited engine members.
		L.BeginClass(typeof(Facade), typeof(object), null);
		L.RegFunction("AddManager", new LuaCSFunction(FacadeWrap.AddManager));
		L.RegFunction("GetManagerByName", new LuaCSFunction(FacadeWrap.GetManagerByName));
		L.RegFunction("RemoveManager", new LuaCSFunction(FacadeWrap.RemoveManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("AppGameManager", new LuaCSFunction(FacadeWrap.get_AppGameManager), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Facade facade = (Facade)ToLua.CheckObject<Facade>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// ToVarObject accepts any Lua value in slot 3, converting it to a C# object before it
			// is stored under the name.
			object varElement = ToLua.ToVarObject(L, 3);
			facade.AddManager(name, varElement);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetManagerByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Facade facade = (Facade)ToLua.CheckObject<Facade>(L, 1);
			string name = ToLua.CheckString(L, 2);
			object o = facade.GetManagerByName(name);
			// The object overload of Push chooses the Lua representation from the runtime type of
			// whatever was stored.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Facade facade = (Facade)ToLua.CheckObject<Facade>(L, 1);
			string name = ToLua.CheckString(L, 2);
			facade.RemoveManager(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AppGameManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Facade facade = (Facade)obj;
			GameObject appGameManager = facade.AppGameManager;
			// GameObject is sealed, matching the PushSealed overload. If the receiver was nil, the
			// catch reports an indexing error naming AppGameManager.
			ToLua.PushSealed<GameObject>(L, appGameManager);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AppGameManager on a nil value");
		}
		return result;
	}
}
