/*
 * Registers HashSet<string> for Lua as HashSet_string and binds only string conversion, with no
 * set operations.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_HashSet_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.HashSet<string>), typeof(object), "HashSet_string");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
