/*
 * Registers the RaycastResult struct for Lua with no base class and only __tostring.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_RaycastResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.RaycastResult), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
