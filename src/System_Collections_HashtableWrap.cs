/*
 * Registers Hashtable for Lua with only string conversion; no lookup or update functions are
 * bound.
 */
using System;
using LuaInterface;

public class System_Collections_HashtableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Hashtable), typeof(object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
