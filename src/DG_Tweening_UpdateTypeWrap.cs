/*
 * Exposes DOTween's UpdateType enum to Lua through BeginEnum and IntToEnum. It then installs the
 * TypeTraits check and StackTraits push hooks, so UpdateType values marshal through CheckType and
 * Push.
 */
using System;
using LuaInterface;

public class DG_Tweening_UpdateTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.UpdateType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.UpdateType>.Check = CheckType;
		StackTraits<DG.Tweening.UpdateType>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.UpdateType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.UpdateType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The int cast runs before the enum cast, so a fractional Lua number such as 1.7 first
		// becomes 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.UpdateType o = (DG.Tweening.UpdateType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
