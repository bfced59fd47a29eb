/*
 * Registers Dropdown.OptionDataList for Lua on a System.Object base and exposes only string
 * conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Dropdown_OptionDataListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Dropdown.OptionDataList), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
