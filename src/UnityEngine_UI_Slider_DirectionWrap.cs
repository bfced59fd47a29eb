/*
 * Registers Slider.Direction as a Lua enum with an IntToEnum converter. It also installs this
 * type's check and push hooks in TypeTraits and StackTraits for shared binding code to use.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Slider_DirectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Slider.Direction));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.Slider.Direction>.Check = CheckType;
		StackTraits<UnityEngine.UI.Slider.Direction>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.Slider.Direction arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Slider.Direction), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast truncates, so 2.7 becomes 2. Any
		// int is accepted and cast to the enum as it stands.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Slider.Direction o = (UnityEngine.UI.Slider.Direction)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
