/*
 * Exposes DownloadHandlerFileRange to Lua via tolua. The binding covers a constructor bound as
 * New, Dispose, three read-only properties and the StartDownloadEvent event. New builds a handler
 * from a file path and a UnityWebRequest, optionally with a progress callback, and pushes the new
 * object. Property getters read the receiver from stack slot 1 and push one value. Lua code
 * changes the event with += or -=, which arrive at the setter as an EventObject carrying the
 * operation and the delegate.
 */
using System;
using LuaInterface;

public class DownloadHandlerFileRangeWrap
{
	public static void Register(LuaState L)
	{
		// Naming DownloadHandlerScript as the base lets inherited members resolve from Lua.
		L.BeginClass(typeof(DownloadHandlerFileRange), typeof(UnityEngine.Networking.DownloadHandlerScript), null);
		L.RegFunction("Dispose", new LuaCSFunction(DownloadHandlerFileRangeWrap.Dispose));
		L.RegFunction("New", new LuaCSFunction(DownloadHandlerFileRangeWrap._CreateDownloadHandlerFileRange));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes each of these three properties read-only.
		L.RegVar("Speed", new LuaCSFunction(DownloadHandlerFileRangeWrap.get_Speed), null);
		L.RegVar("FileSize", new LuaCSFunction(DownloadHandlerFileRangeWrap.get_FileSize), null);
		L.RegVar("DownloadProgress", new LuaCSFunction(DownloadHandlerFileRangeWrap.get_DownloadProgress), null);
		L.RegVar("StartDownloadEvent", new LuaCSFunction(DownloadHandlerFileRangeWrap.get_StartDownloadEvent), new LuaCSFunction(DownloadHandlerFileRangeWrap.set_StartDownloadEvent));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDownloadHandlerFileRange(IntPtr L)
	{
		int result;
		try
		{
			// Constructors take no receiver, so arguments start at slot 1. Two arguments build a
			// handler with a null progress callback; three add an Action<float, float> progress
			// delegate.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 2;
			if (flag)
			{
				string filePath = ToLua.CheckString(L, 1);
				UnityEngine.Networking.UnityWebRequest www = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 2);
				DownloadHandlerFileRange o = new DownloadHandlerFileRange(filePath, www, null);
				// The new handler is the one value returned to Lua.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				bool flag2 = num == 3;
				if (flag2)
				{
					string filePath2 = ToLua.CheckString(L, 1);
					UnityEngine.Networking.UnityWebRequest www2 = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 2);
					Action<float, float> progressDelegate = (Action<float, float>)ToLua.CheckDelegate<Action<float, float>>(L, 3);
					DownloadHandlerFileRange o2 = new DownloadHandlerFileRange(filePath2, www2, progressDelegate);
					ToLua.PushObject(L, o2);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DownloadHandlerFileRange.New");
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
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DownloadHandlerFileRange downloadHandlerFileRange = (DownloadHandlerFileRange)ToLua.CheckObject<DownloadHandlerFileRange>(L, 1);
			// Dispose is called immediately on the handler taken from slot 1.
			downloadHandlerFileRange.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Speed(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the receiver, null when the getter
		// is called on nil, to toluaL_exception along with a message naming the property.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DownloadHandlerFileRange downloadHandlerFileRange = (DownloadHandlerFileRange)obj;
			float val = downloadHandlerFileRange.Speed;
			LuaDLL.lua_pushnumber(L, (double)val);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FileSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DownloadHandlerFileRange downloadHandlerFileRange = (DownloadHandlerFileRange)obj;
			long val = downloadHandlerFileRange.FileSize;
			// pushint64 keeps all 64 bits of the size. A Lua double holds integers exactly only up
			// to 2^53.
			LuaDLL.tolua_pushint64(L, val);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FileSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownloadProgress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DownloadHandlerFileRange downloadHandlerFileRange = (DownloadHandlerFileRange)obj;
			float val = downloadHandlerFileRange.DownloadProgress;
			LuaDLL.lua_pushnumber(L, (double)val);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DownloadProgress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StartDownloadEvent(IntPtr L)
	{
		// The getter ignores the receiver and returns a fresh EventObject typed as Action, not the
		// handler's current subscribers. This gives Lua an operand to apply += or -= to.
		ToLua.Push(L, new EventObject(typeof(Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StartDownloadEvent(IntPtr L)
	{
		int result;
		try
		{
			DownloadHandlerFileRange downloadHandlerFileRange = (DownloadHandlerFileRange)ToLua.CheckObject(L, 1, typeof(DownloadHandlerFileRange));
			EventObject eventObject = null;
			// Only userdata is accepted here. Assigning a plain Lua function lands in the else
			// branch and raises the error, so the event can only be changed by adding or removing
			// handlers.
			bool flag = LuaDLL.lua_isuserdata(L, 2) != 0;
			if (flag)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'DownloadHandlerFileRange.StartDownloadEvent' can only appear on the left hand side of += or -= when used outside of the type 'DownloadHandlerFileRange'");
				return result;
			}
			// EventOp.Add subscribes the carried delegate and Sub unsubscribes it. Any other op
			// leaves the event unchanged and still returns 0.
			bool flag2 = eventObject.op == EventOp.Add;
			if (flag2)
			{
				Action action = (Action)eventObject.func;
				downloadHandlerFileRange.StartDownloadEvent += action;
			}
			else
			{
				bool flag3 = eventObject.op == EventOp.Sub;
				if (flag3)
				{
					Action action2 = (Action)eventObject.func;
					downloadHandlerFileRange.StartDownloadEvent -= action2;
				}
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
