/*
 * Registers the DateTime value type for Lua with a null base, binding only string conversion.
 */
using System;
using LuaInterface;

public class System_DateTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.DateTime), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
