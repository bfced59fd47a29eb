/*
 * Registers DownloadHandlerScript as a Lua class under DownloadHandler, with a New constructor
 * that takes one byte buffer and returns the created handler to Lua.
 */
using System;
using LuaInterface;
using UnityEngine.Networking;

public class UnityEngine_Networking_DownloadHandlerScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DownloadHandlerScript), typeof(DownloadHandler));
		L.RegFunction("New", _CreateUnityEngine_Networking_DownloadHandlerScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_DownloadHandlerScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument is accepted; any other count raises a Lua error naming the
			// constructor.
			if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				DownloadHandlerScript obj = new DownloadHandlerScript(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.DownloadHandlerScript.New");
			}
		}
		catch (Exception e)
		{
			// Any exception from reading the buffer or constructing the handler becomes a Lua
			// error instead of escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
