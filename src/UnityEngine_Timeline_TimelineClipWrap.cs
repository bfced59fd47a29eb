/*
 * Registers TimelineClip for Lua on a System.Object base and exposes only string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_Timeline_TimelineClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.TimelineClip), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
