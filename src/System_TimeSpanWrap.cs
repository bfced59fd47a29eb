/*
 * Registers the TimeSpan value type with a null base, binding only string conversion.
 */
using System;
using LuaInterface;

public class System_TimeSpanWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.TimeSpan), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
