/*
 * Registers MaterialPropertyBlock as a Lua class based on System.Object, exposing only __tostring.
 */
using System;
using LuaInterface;

public class UnityEngine_MaterialPropertyBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MaterialPropertyBlock), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
