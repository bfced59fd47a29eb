/*
 * Registers UnityEvent<int> beneath UnityEventBase with the explicit Lua name UnityEvent_int and
 * only a __tostring metamethod.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_intWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<int>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_int");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
