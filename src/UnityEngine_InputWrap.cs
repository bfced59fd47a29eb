/*
 * Registers the Input class for Lua with only __tostring and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Input), typeof(object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
