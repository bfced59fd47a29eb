/*
 * Registers Vector2Int with Lua with no base class and only __tostring; no constructor or fields
 * are added.
 */
using System;
using LuaInterface;

public class UnityEngine_Vector2IntWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Vector2Int), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
