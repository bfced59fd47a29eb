/*
 * Registers BaseEventData for Lua beneath AbstractEventData, exposing no members beyond a
 * __tostring metamethod.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_BaseEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.BaseEventData), typeof(UnityEngine.EventSystems.AbstractEventData));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
