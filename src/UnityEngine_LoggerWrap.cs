/*
 * Exposes UnityEngine.Logger to Lua through ToLua, with one static callback per constructor,
 * method, metamethod and property accessor. Each callback reads its arguments from the Lua stack
 * behind handle L and converts them to .NET values. It then calls the matching Logger member,
 * pushes any result, and returns how many values it pushed. Overloads are picked first by the
 * number of stack slots and, where counts collide, by argument types. .NET exceptions are caught
 * and handed to toluaL_exception rather than left to escape into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_LoggerWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations so every RegFunction and RegVar between
	/// them lands in the Logger class table, declared with System.Object as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Logger), typeof(System.Object));
		L.RegFunction("IsLogTypeAllowed", new LuaCSFunction(IsLogTypeAllowed));
		L.RegFunction("Log", new LuaCSFunction(Log));
		L.RegFunction("LogWarning", new LuaCSFunction(LogWarning));
		L.RegFunction("LogError", new LuaCSFunction(LogError));
		L.RegFunction("LogException", new LuaCSFunction(LogException));
		L.RegFunction("LogFormat", new LuaCSFunction(LogFormat));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Logger));
		// Lua's tostring on a Logger goes through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua reads and writes of the property run the
		// get_ and set_ callbacks below.
		L.RegVar("logHandler", new LuaCSFunction(get_logHandler), new LuaCSFunction(set_logHandler));
		L.RegVar("logEnabled", new LuaCSFunction(get_logEnabled), new LuaCSFunction(set_logEnabled));
		L.RegVar("filterLogType", new LuaCSFunction(get_filterLogType), new LuaCSFunction(set_filterLogType));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks a method invoked from native Lua code, which ahead-of-time compiled Mono
	/// builds need for reverse P/Invoke callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Logger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Logger.New takes exactly one argument, which must convert to ILogHandler; the new
			// Logger is pushed and 1 is returned for that single value.
			if (count == 1)
			{
				ILogHandler arg0 = (ILogHandler)ToLua.CheckObject<ILogHandler>(L, 1);
				Logger obj = new Logger(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Logger.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLogTypeAllowed(IntPtr L)
	{
		try
		{
			// Method-call syntax puts the Logger in slot 1, so exactly two slots means the
			// instance plus one LogType.
			ToLua.CheckArgsCount(L, 2);
			Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
			LogType arg0 = (LogType)ToLua.CheckObject(L, 2, typeof(LogType));
			bool o = obj.IsLogTypeAllowed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Counts include the instance in slot 1, so logger:Log(msg) gives count 2 and reaches
			// Log(object) with msg converted by ToVarObject, which accepts any Lua value.
			if (count == 2)
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				obj.Log(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LogType, System.Object>(L, 2))
			{
				// With three slots the (LogType, object) form is tested before (string, object); a
				// slot 2 that passes neither check falls through to the error at the end.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				LogType arg0 = (LogType)ToLua.ToObject(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.Log(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Object>(L, 2))
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.Log(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<LogType, string, System.Object>(L, 2))
			{
				// Four-slot forms are tried in this order and the first match wins. For
				// Log(LogType.Log, "tag", obj) with obj a UnityEngine.Object, this branch matches
				// first because obj also passes as System.Object, so the (LogType, object, Object)
				// form below is not reached.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				LogType arg0 = (LogType)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.Log(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<LogType, System.Object, UnityEngine.Object>(L, 2))
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				LogType arg0 = (LogType)ToLua.ToObject(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				UnityEngine.Object arg2 = (UnityEngine.Object)ToLua.ToObject(L, 4);
				obj.Log(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, System.Object, UnityEngine.Object>(L, 2))
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				UnityEngine.Object arg2 = (UnityEngine.Object)ToLua.ToObject(L, 4);
				obj.Log(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				// Five slots get no type pre-check; CheckObject and CheckString raise on a
				// mismatch instead of reaching the invalid-arguments message.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				LogType arg0 = (LogType)ToLua.CheckObject(L, 2, typeof(LogType));
				string arg1 = ToLua.CheckString(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				UnityEngine.Object arg3 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 5);
				obj.Log(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Logger.Log");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Three slots are the instance, a tag that must be a string, and a message of any
				// Lua type; four slots add a required UnityEngine.Object context.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.LogWarning(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				UnityEngine.Object arg2 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 4);
				obj.LogWarning(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Logger.LogWarning");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Same slot layout as LogWarning: instance, string tag, any message, and
				// optionally a UnityEngine.Object context in slot 4.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.LogError(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				UnityEngine.Object arg2 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 4);
				obj.LogError(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Logger.LogError");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogException(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Slot 2 must hold an Exception object; a Lua string is not converted into one.
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				Exception arg0 = (Exception)ToLua.CheckObject<Exception>(L, 2);
				obj.LogException(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Logger obj = (Logger)ToLua.CheckObject<Logger>(L, 1);
				Exception arg0 = (Exception)ToLua.CheckObject<Exception>(L, 2);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 3);
				obj.LogException(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Logger.LogException");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogFormat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Unlike the other methods, slot 1 is type-checked here because the overload is chosen
			// by types, not count. Arguments from slot 5 on become the params array. For
			// logger:LogFormat(LogType.Log, ctx, "{0}+{1}", 1, 2), count is 6, so 6 - 4 = 2 format
			// values. The context form is tried first.
			if (TypeChecker.CheckTypes<Logger, LogType, UnityEngine.Object, string>(L, 1) && TypeChecker.CheckParamsType<System.Object>(L, 5, count - 4))
			{
				Logger obj = (Logger)ToLua.ToObject(L, 1);
				LogType arg0 = (LogType)ToLua.ToObject(L, 2);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				System.Object[] objs2 = ToLua.ToParamsObject(L, 5, count - 4);
				obj.LogFormat(arg0, arg1, arg2, objs2);
				return 0;
			}
			else if (TypeChecker.CheckTypes<Logger, LogType, string>(L, 1) && TypeChecker.CheckParamsType<System.Object>(L, 4, count - 3))
			{
				// Without a context, format values start at slot 4; a call with count 5 yields 5 -
				// 3 = 2 of them.
				Logger obj = (Logger)ToLua.ToObject(L, 1);
				LogType arg0 = (LogType)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				System.Object[] objs2 = ToLua.ToParamsObject(L, 4, count - 3);
				obj.LogFormat(arg0, arg1, objs2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Logger.LogFormat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logHandler(IntPtr L)
	{
		// o lives outside the try so the catch can pass the instance, possibly null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ILogHandler ret = ((Logger)o).logHandler;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Logger)o).logEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_filterLogType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogType ret = ((Logger)o).filterLogType;
			// LogType is an enum, so it goes through ToLua.Push rather than PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index filterLogType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logHandler(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the instance from slot 1 and the new value from slot 2.
			o = ToLua.ToObject(L, 1);
			Logger obj = (Logger)o;
			ILogHandler arg0 = (ILogHandler)ToLua.CheckObject<ILogHandler>(L, 2);
			obj.logHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Logger obj = (Logger)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.logEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_filterLogType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Logger obj = (Logger)o;
			// CheckObject with typeof(LogType) rejects a slot 2 value that does not convert to
			// LogType before filterLogType is changed.
			LogType arg0 = (LogType)ToLua.CheckObject(L, 2, typeof(LogType));
			obj.filterLogType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index filterLogType on a nil value");
		}
	}
}
