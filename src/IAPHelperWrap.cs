/*
 * Publishes the static IAPHelper methods to Lua as a table named IAPHelper, with no constructor
 * and no instances. Init takes three Lua callbacks, InitPriceItems, BuyItem and ConfirmPurchase
 * take string arguments, and the two getters return strings. Each function first checks the exact
 * argument count and types, so extra or missing arguments raise a Lua error rather than being
 * dropped.
 */
using System;
using LuaInterface;

public class IAPHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("IAPHelper");
		L.RegFunction("Init", Init);
		L.RegFunction("InitPriceItems", InitPriceItems);
		L.RegFunction("BuyItem", BuyItem);
		L.RegFunction("ConfirmPurchase", ConfirmPurchase);
		L.RegFunction("GetLocalPriceString", GetLocalPriceString);
		L.RegFunction("GetStoreName", GetStoreName);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The three callbacks are passed to IAPHelper in the order they appear in the call, so
			// swapping arguments in Lua swaps their roles.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			IAPHelper.Init(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPriceItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			IAPHelper.InitPriceItems(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			IAPHelper.BuyItem(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfirmPurchase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			IAPHelper.ConfirmPurchase(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalPriceString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = IAPHelper.GetLocalPriceString(arg0);
			// The string from IAPHelper is pushed as the single result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStoreName(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are required, so even one stray argument fails this check.
			ToLua.CheckArgsCount(L, 0);
			string o = IAPHelper.GetStoreName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
