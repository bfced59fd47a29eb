/*
 * Exposes Unity's TouchScreenKeyboardType enum to Lua through the tolua LuaState API. Register
 * builds an enum table in Lua that binds each member name to a getter pushing that value, and adds
 * an IntToEnum function. It then installs this class's Push and CheckType as the shared hooks that
 * generic marshalling code uses for this enum. Each callback returns the number of values it left
 * on the Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_TouchScreenKeyboardTypeWrap
{
	public static void Register(LuaState L)
	{
		// Member registrations must sit between BeginEnum and EndEnum so they land in this enum's
		// table, and each one passes null where a setter would go.
		L.BeginEnum(typeof(UnityEngine.TouchScreenKeyboardType));
		L.RegVar("Default", get_Default, null);
		L.RegVar("ASCIICapable", get_ASCIICapable, null);
		L.RegVar("NumbersAndPunctuation", get_NumbersAndPunctuation, null);
		L.RegVar("URL", get_URL, null);
		L.RegVar("NumberPad", get_NumberPad, null);
		L.RegVar("PhonePad", get_PhonePad, null);
		L.RegVar("NamePhonePad", get_NamePhonePad, null);
		L.RegVar("EmailAddress", get_EmailAddress, null);
		L.RegVar("Social", get_Social, null);
		L.RegVar("Search", get_Search, null);
		L.RegVar("DecimalPad", get_DecimalPad, null);
		L.RegVar("OneTimeCode", get_OneTimeCode, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks are assigned only after the table is built, and from then on generic
		// TypeTraits and StackTraits code calls CheckType and Push for this enum.
		TypeTraits<UnityEngine.TouchScreenKeyboardType>.Check = CheckType;
		StackTraits<UnityEngine.TouchScreenKeyboardType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.TouchScreenKeyboardType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TouchScreenKeyboardType), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native callback that Lua can invoke, which ahead-of-time
	/// compiled platforms need, and returning 1 tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASCIICapable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.ASCIICapable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumbersAndPunctuation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NumbersAndPunctuation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_URL(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.URL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumberPad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NumberPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhonePad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.PhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NamePhonePad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NamePhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmailAddress(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.EmailAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Social(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Social);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Search(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Search);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DecimalPad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.DecimalPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OneTimeCode(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.OneTimeCode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a double, truncates it to int and casts it without a range check, so
		// 2.7 gives member 2.
		UnityEngine.TouchScreenKeyboardType arg0 = (UnityEngine.TouchScreenKeyboardType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}

}
