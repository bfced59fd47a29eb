/*
 * Creates an empty static Lua library named ExecuteEvents with no registered functions.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_ExecuteEventsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ExecuteEvents");
		L.EndStaticLibs();
	}
}
