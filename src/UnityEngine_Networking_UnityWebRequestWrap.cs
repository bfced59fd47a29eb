/*
 * Exposes UnityWebRequest to Lua. New builds a request from a URL string, SetRequestHeader and
 * SendWebRequest act on it, and four properties read its state. A typical Lua sequence is New,
 * then optionally setting downloadHandler and headers, then SendWebRequest, then polling isDone
 * before reading error and responseCode. Each callback returns the number of values it left on the
 * Lua stack, and every exception is routed through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine.Networking;

public class UnityEngine_Networking_UnityWebRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityWebRequest), typeof(System.Object));
		L.RegFunction("SetRequestHeader", SetRequestHeader);
		L.RegFunction("SendWebRequest", SendWebRequest);
		L.RegFunction("New", _CreateUnityEngine_Networking_UnityWebRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// downloadHandler is the only property given a setter; isDone, error and responseCode are
		// registered with null setters and are read-only from Lua.
		L.RegVar("downloadHandler", get_downloadHandler, set_downloadHandler);
		L.RegVar("isDone", get_isDone, null);
		L.RegVar("error", get_error, null);
		L.RegVar("responseCode", get_responseCode, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_UnityWebRequest(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the single-string form of the constructor is bound; any other argument count
			// raises a Lua error.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				UnityWebRequest obj = new UnityWebRequest(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.UnityWebRequest.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRequestHeader(IntPtr L)
	{
		try
		{
			// Three arguments are required because the request itself sits at stack index 1, ahead
			// of the header name and value.
			ToLua.CheckArgsCount(L, 3);
			UnityWebRequest obj = (UnityWebRequest)ToLua.CheckObject<UnityWebRequest>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetRequestHeader(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWebRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityWebRequest obj = (UnityWebRequest)ToLua.CheckObject<UnityWebRequest>(L, 1);
			// The async operation is pushed back to Lua as the one result; completion can also be
			// checked through isDone on the request.
			UnityWebRequestAsyncOperation o = obj.SendWebRequest();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downloadHandler(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver, still null if the
		// lookup failed, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a value that is not a UnityWebRequest fails at the cast
			// below and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			UnityWebRequest obj = (UnityWebRequest)o;
			DownloadHandler ret = obj.downloadHandler;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityWebRequest obj = (UnityWebRequest)o;
			bool ret = obj.isDone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityWebRequest obj = (UnityWebRequest)o;
			string ret = obj.error;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_responseCode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			long ret = ((UnityWebRequest)o).responseCode;
			// Pushed as a 64-bit integer so the long response code reaches Lua without being
			// converted to a double.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index responseCode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downloadHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityWebRequest obj = (UnityWebRequest)o;
			// Unlike the receiver, the new handler is type-checked, so a wrong type raises a Lua
			// error before the property is changed.
			DownloadHandler arg0 = (DownloadHandler)ToLua.CheckObject<DownloadHandler>(L, 2);
			obj.downloadHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadHandler on a nil value");
		}
	}
}
