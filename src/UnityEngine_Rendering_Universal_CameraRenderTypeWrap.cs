/*
 * Exposes CameraRenderType to Lua as an enum table with IntToEnum, and installs this class's Push
 * and CheckType as the generic trait hooks, so tolua code that checks or pushes a CameraRenderType
 * goes through them.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_CameraRenderTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Rendering.Universal.CameraRenderType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.Rendering.Universal.CameraRenderType>.Check = CheckType;
		StackTraits<UnityEngine.Rendering.Universal.CameraRenderType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Rendering.Universal.CameraRenderType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.Universal.CameraRenderType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated toward zero before the cast, so 1.9 gives value 1; a
		// non-number reads as 0, and the cast does not reject an int that no member names.
		UnityEngine.Rendering.Universal.CameraRenderType arg0 = (UnityEngine.Rendering.Universal.CameraRenderType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
