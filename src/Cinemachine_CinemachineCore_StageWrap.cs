/*
 * Exposes the camera pipeline stage enum to Lua as a table of read-only values plus an IntToEnum
 * converter. Register fills the table, then installs CheckType and Push into the generic trait
 * slots so other binding code handles this enum through them.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineCore_StageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Cinemachine.CinemachineCore.Stage));
		// A null setter makes each entry readable only.
		L.RegVar("Body", get_Body, null);
		L.RegVar("Aim", get_Aim, null);
		L.RegVar("Noise", get_Noise, null);
		L.RegVar("Finalize", get_Finalize, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Done after the table is built; from here on the enum's check and push go through these
		// slots.
		TypeTraits<Cinemachine.CinemachineCore.Stage>.Check = CheckType;
		StackTraits<Cinemachine.CinemachineCore.Stage>.Push = Push;
	}

	static void Push(IntPtr L, Cinemachine.CinemachineCore.Stage arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Cinemachine.CinemachineCore.Stage), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Body(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Body);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Aim(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Aim);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Noise(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Noise);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Finalize(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Finalize);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int, so 2.9 gives 2; the enum cast accepts any integer,
		// including ones that name no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Cinemachine.CinemachineCore.Stage o = (Cinemachine.CinemachineCore.Stage)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
