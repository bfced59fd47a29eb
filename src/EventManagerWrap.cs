/*
 * Exposes EventManager to Lua via tolua, so scripts can register, unregister and dispatch
 * listeners keyed either by an integer or by a string event type. Each overloaded callback tries
 * its argument shapes in a fixed order, checking the count and the Lua types from slot 2 onward.
 * When no shape matches, it raises a Lua error. Equality and a read-only IsMainThread property
 * complete the binding, and every callback converts thrown C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class EventManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventManager), typeof(Manager), null);
		L.RegFunction("RegisterEvent", new LuaCSFunction(EventManagerWrap.RegisterEvent));
		L.RegFunction("UnregisterEvent", new LuaCSFunction(EventManagerWrap.UnregisterEvent));
		L.RegFunction("DispatchEvent", new LuaCSFunction(EventManagerWrap.DispatchEvent));
		L.RegFunction("Clear", new LuaCSFunction(EventManagerWrap.Clear));
		L.RegFunction("__eq", new LuaCSFunction(EventManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("IsMainThread", new LuaCSFunction(EventManagerWrap.get_IsMainThread), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterEvent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The numeric key is tried first: with three arguments, slot 2 must check as int and
			// slot 3 as Action<object>. Only if that fails is the string-keyed form tried.
			bool flag = num == 3 && TypeChecker.CheckTypes<int, Action<object>>(L, 2);
			if (flag)
			{
				EventManager eventManager = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
				// Casting the Lua double to int truncates toward zero, so if a fractional number
				// passes the check, 3.7 becomes key 3.
				int eventType = (int)LuaDLL.lua_tonumber(L, 2);
				// ToObject is used without a further check because CheckTypes already matched slot
				// 3 to Action<object>.
				Action<object> listener = (Action<object>)ToLua.ToObject(L, 3);
				eventManager.RegisterEvent(eventType, listener);
				result = 0;
			}
			else
			{
				bool flag2 = num == 3 && TypeChecker.CheckTypes<string, Action<object>>(L, 2);
				if (flag2)
				{
					EventManager eventManager2 = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
					string eventType2 = ToLua.ToString(L, 2);
					Action<object> listener2 = (Action<object>)ToLua.ToObject(L, 3);
					eventManager2.RegisterEvent(eventType2, listener2);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: EventManager.RegisterEvent");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnregisterEvent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Mirrors RegisterEvent's order: numeric key first, then string key, then the error.
			bool flag = num == 3 && TypeChecker.CheckTypes<int, Action<object>>(L, 2);
			if (flag)
			{
				EventManager eventManager = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
				int eventType = (int)LuaDLL.lua_tonumber(L, 2);
				Action<object> value = (Action<object>)ToLua.ToObject(L, 3);
				eventManager.UnregisterEvent(eventType, value);
				result = 0;
			}
			else
			{
				bool flag2 = num == 3 && TypeChecker.CheckTypes<string, Action<object>>(L, 2);
				if (flag2)
				{
					EventManager eventManager2 = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
					string eventType2 = ToLua.ToString(L, 2);
					Action<object> value2 = (Action<object>)ToLua.ToObject(L, 3);
					eventManager2.UnregisterEvent(eventType2, value2);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: EventManager.UnregisterEvent");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DispatchEvent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Four shapes are tried in order: a number key alone, a string key alone, a number key
			// with payload, and a string key with payload. The two-argument forms dispatch with a
			// null payload.
			bool flag = num == 2 && TypeChecker.CheckTypes<int>(L, 2);
			if (flag)
			{
				EventManager eventManager = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
				int eventType = (int)LuaDLL.lua_tonumber(L, 2);
				eventManager.DispatchEvent(eventType, null);
				result = 0;
			}
			else
			{
				bool flag2 = num == 2 && TypeChecker.CheckTypes<string>(L, 2);
				if (flag2)
				{
					EventManager eventManager2 = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
					string eventType2 = ToLua.ToString(L, 2);
					eventManager2.DispatchEvent(eventType2, null);
					result = 0;
				}
				else
				{
					bool flag3 = num == 3 && TypeChecker.CheckTypes<int, object>(L, 2);
					if (flag3)
					{
						EventManager eventManager3 = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
						int eventType3 = (int)LuaDLL.lua_tonumber(L, 2);
						// ToVarObject turns any Lua value in slot 3 into a C# object, which
						// becomes the payload passed to listeners.
						object variableArguments = ToLua.ToVarObject(L, 3);
						eventManager3.DispatchEvent(eventType3, variableArguments);
						result = 0;
					}
					else
					{
						bool flag4 = num == 3 && TypeChecker.CheckTypes<string, object>(L, 2);
						if (flag4)
						{
							EventManager eventManager4 = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
							string eventType4 = ToLua.ToString(L, 2);
							object variableArguments2 = ToLua.ToVarObject(L, 3);
							eventManager4.DispatchEvent(eventType4, variableArguments2);
							result = 0;
						}
						else
						{
							result = LuaDLL.luaL_throw(L, "invalid arguments to method: EventManager.DispatchEvent");
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected; Clear is then called on that instance.
			ToLua.CheckArgsCount(L, 1);
			EventManager eventManager = (EventManager)ToLua.CheckObject<EventManager>(L, 1);
			eventManager.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Uses Unity's overloaded ==, so a destroyed manager compares equal to null; a
			// non-Unity operand fails the cast and becomes a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMainThread(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Read from slot 1; if the receiver is nil, the catch reports an indexing error naming
			// IsMainThread.
			obj = ToLua.ToObject(L, 1);
			EventManager eventManager = (EventManager)obj;
			bool val = eventManager.IsMainThread;
			LuaDLL.lua_pushboolean(L, val);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsMainThread on a nil value");
		}
		return result;
	}
}
