/*
 * Registers AnimatorControllerParameter with Lua as a plain System.Object subclass, exposing only
 * __tostring.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorControllerParameterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorControllerParameter), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
