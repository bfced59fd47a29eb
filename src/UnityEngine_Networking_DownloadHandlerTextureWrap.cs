/*
 * Registers DownloadHandlerTexture as a Lua class deriving from DownloadHandler, binding only
 * string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandlerTexture), typeof(UnityEngine.Networking.DownloadHandler));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
