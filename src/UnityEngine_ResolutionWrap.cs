/*
 * Registers the Resolution struct for Lua with no base type, binding only string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_ResolutionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resolution), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
