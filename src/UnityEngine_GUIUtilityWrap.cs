/*
 * Registers GUIUtility for Lua as a System.Object subclass with only __tostring exposed.
 */
using System;
using LuaInterface;

public class UnityEngine_GUIUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GUIUtility), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
