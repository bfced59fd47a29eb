/*
 * Registers Uri for Lua under object, binding only string conversion.
 */
using System;
using LuaInterface;

public class System_UriWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Uri), typeof(object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
