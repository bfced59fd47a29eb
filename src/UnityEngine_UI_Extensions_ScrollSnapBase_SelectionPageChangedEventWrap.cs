/*
 * Registers ScrollSnapBase.SelectionPageChangedEvent for Lua on a UnityEvent<int> base. It adds
 * only string conversion; anything else must come from the base registration.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Extensions_ScrollSnapBase_SelectionPageChangedEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Extensions.ScrollSnapBase.SelectionPageChangedEvent), typeof(UnityEngine.Events.UnityEvent<int>));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
