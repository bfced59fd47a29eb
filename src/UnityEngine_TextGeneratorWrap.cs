/*
 * Registers TextGenerator as a Lua class with only string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_TextGeneratorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextGenerator), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
