/*
 * Registers AnimationState under TrackedReference with Lua, exposing only __tostring and no
 * equality handler.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
