/*
 * Registers List<IMultipartFormSection> under a short Lua name with only string conversion, so Lua
 * can hold and pass such lists but cannot change them.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_List_UnityEngine_Networking_IMultipartFormSectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>), typeof(object), "List_UnityEngine_Networking_IMultipartFormSection");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
