/*
 * Registers Physics2D as a Lua class under System.Object, exposing only string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_Physics2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Physics2D), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
