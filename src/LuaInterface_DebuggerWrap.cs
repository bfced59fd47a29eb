/*
 * Exposes Debugger.Log to Lua as a static library function.
 */
using System;
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.RegFunction("Log", Log);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			string arg0 = ToLua.CheckString(L, 1);
			// Collects the count - 1 values after the format string. Log("{0}", x) has count 2, so
			// one value is taken from index 2; a lone string gives an empty array.
			object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
			Debugger.Log(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
