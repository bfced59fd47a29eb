/*
 * Publishes a static Lua library ImageConversion whose EncodeToPNG takes exactly one Texture2D,
 * checked with CheckObject, and pushes the encoded PNG bytes as a single byte-array result.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_ImageConversionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ImageConversion");
		L.RegFunction("EncodeToPNG", EncodeToPNG);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncodeToPNG(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Texture2D arg0 = (Texture2D)ToLua.CheckObject<Texture2D>(L, 1);
			byte[] o = ImageConversion.EncodeToPNG(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
