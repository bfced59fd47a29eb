/*
 * Exposes RectTransform.Axis to Lua as an enum table with IntToEnum, and installs Push and
 * CheckType as the generic trait hooks for Axis.
 */
using System;
using LuaInterface;

public class UnityEngine_RectTransform_AxisWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RectTransform.Axis));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.RectTransform.Axis>.Check = CheckType;
		StackTraits<UnityEngine.RectTransform.Axis>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.RectTransform.Axis arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RectTransform.Axis), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Fractional input truncates toward zero and a non-number reads as 0, so IntToEnum(1.6)
		// yields Axis value 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RectTransform.Axis o = (UnityEngine.RectTransform.Axis)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
