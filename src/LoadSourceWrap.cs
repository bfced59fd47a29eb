/*
 * Exposes the LoadSource enum to Lua as the constants Auto, Package and Data plus IntToEnum. It
 * also installs type-check and push hooks so that other wrappers can check and push LoadSource
 * values.
 */
using System;
using LuaInterface;

public class LoadSourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LoadSource));
		L.RegVar("Auto", get_Auto, null);
		L.RegVar("Package", get_Package, null);
		L.RegVar("Data", get_Data, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<LoadSource>.Check = CheckType;
		StackTraits<LoadSource>.Push = Push;
	}

	static void Push(IntPtr L, LoadSource arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LoadSource), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Auto(IntPtr L)
	{
		ToLua.Push(L, LoadSource.Auto);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Package(IntPtr L)
	{
		ToLua.Push(L, LoadSource.Package);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		ToLua.Push(L, LoadSource.Data);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// There is no range check: the number is truncated toward zero and cast, so IntToEnum(2.9)
		// yields (LoadSource)2 whether or not a member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LoadSource o = (LoadSource)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
