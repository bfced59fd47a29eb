/*
 * Exposes RuntimePlatform to Lua as an enum table with eight named platform values as read-only
 * fields plus IntToEnum, and hooks Push and CheckType into tolua's generic traits. Each field
 * getter pushes one fixed constant. Platforms not named here can only be obtained from Lua by
 * passing their number to IntToEnum.
 */
using System;
using LuaInterface;

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
		// Each name gets a getter and a null setter, so no setter exists for assigning these
		// fields from Lua.
		L.RegVar("OSXEditor", get_OSXEditor, null);
		L.RegVar("OSXPlayer", get_OSXPlayer, null);
		L.RegVar("WindowsPlayer", get_WindowsPlayer, null);
		L.RegVar("WindowsEditor", get_WindowsEditor, null);
		L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
		L.RegVar("Android", get_Android, null);
		L.RegVar("LinuxPlayer", get_LinuxPlayer, null);
		L.RegVar("LinuxEditor", get_LinuxEditor, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Once these are set, generic argument checks and pushes for RuntimePlatform go through
		// CheckType and Push in this class.
		TypeTraits<UnityEngine.RuntimePlatform>.Check = CheckType;
		StackTraits<UnityEngine.RuntimePlatform>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.RuntimePlatform arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RuntimePlatform), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXEditor(IntPtr L)
	{
		// Returns 1 because exactly one value, the constant, is left on the Lua stack.
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPhonePlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated to int before the cast; a non-number reads as 0, and an int that
		// no member names still becomes a RuntimePlatform value.
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
