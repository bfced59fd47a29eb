/*
 * Publishes the static SignInManager as a global Lua table in which every function takes exactly
 * one string as its only argument. Queries push a boolean or an integer, Login and Logout return
 * nothing, and the two getters return their out parameters as multiple Lua results. A wrong
 * argument count or type, or any exception from the manager, surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class SignInManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SignInManager");
		L.RegFunction("hasSignInAbility", hasSignInAbility);
		L.RegFunction("Login", Login);
		L.RegFunction("IsLogging", IsLogging);
		L.RegFunction("Logout", Logout);
		L.RegFunction("hasLogin", hasLogin);
		L.RegFunction("LoginResultState", LoginResultState);
		L.RegFunction("GetUserIDAndToken", GetUserIDAndToken);
		L.RegFunction("GetProfile", GetProfile);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hasSignInAbility(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) also rejects extra arguments, so a method-style call such as
			// SignInManager:hasSignInAbility(x) fails because the table becomes a second argument.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = SignInManager.hasSignInAbility(arg0);
			// A single boolean result, so Lua gets true or false rather than nil.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			SignInManager.Login(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLogging(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = SignInManager.IsLogging(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			SignInManager.Logout(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hasLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = SignInManager.hasLogin(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginResultState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = SignInManager.LoginResultState(arg0);
			// The int is returned as a Lua integer; SignInManager defines what each value means.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUserIDAndToken(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The out values start as null, and whatever the manager assigns is pushed in
			// parameter order, so Lua receives two results from a single call.
			string arg1 = null;
			string arg2 = null;
			SignInManager.GetUserIDAndToken(arg0, out arg1, out arg2);
			LuaDLL.lua_pushstring(L, arg1);
			LuaDLL.lua_pushstring(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetProfile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = null;
			string arg2 = null;
			string arg3 = null;
			// The three out strings are pushed in declaration order, and the return value 3 must
			// match the number of pushes if a parameter is added or removed.
			SignInManager.GetProfile(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushstring(L, arg1);
			LuaDLL.lua_pushstring(L, arg2);
			LuaDLL.lua_pushstring(L, arg3);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
