/*
 * Registers WWW with Lua as a subclass of CustomYieldInstruction, adding only __tostring.
 */
using System;
using LuaInterface;

public class UnityEngine_WWWWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.WWW), typeof(UnityEngine.CustomYieldInstruction));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
