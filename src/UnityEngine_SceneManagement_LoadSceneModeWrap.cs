/*
 * Exposes Unity's LoadSceneMode enum to Lua. Register builds the enum table with read-only Single
 * and Additive getters and an IntToEnum converter, then installs the Push and CheckType hooks so
 * other bindings can move this enum across the stack.
 */
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.SceneManagement.LoadSceneMode));
		L.RegVar("Single", get_Single, null);
		L.RegVar("Additive", get_Additive, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait hooks let generic marshalling code check and push LoadSceneMode through this
		// class rather than a general enum path.
		TypeTraits<UnityEngine.SceneManagement.LoadSceneMode>.Check = CheckType;
		StackTraits<UnityEngine.SceneManagement.LoadSceneMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.SceneManagement.LoadSceneMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SceneManagement.LoadSceneMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Single(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Single);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Additive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Additive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, so IntToEnum(nil) yields the mode whose value is
		// 0. The double is truncated toward zero (1.9 becomes 1), and no range check is made.
		UnityEngine.SceneManagement.LoadSceneMode o = (UnityEngine.SceneManagement.LoadSceneMode)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
