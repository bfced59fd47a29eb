/*
 * Registers InputField.OnChangeEvent for Lua over UnityEvent<string>. It adds only string
 * conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField.OnChangeEvent), typeof(UnityEngine.Events.UnityEvent<string>));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
