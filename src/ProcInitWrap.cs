/*
 * Exposes ProcInit to Lua as a subclass of Proc with a zero-argument New constructor; any call
 * with arguments raises a Lua error, and C# exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

public class ProcInitWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ProcInit), typeof(Proc));
		L.RegFunction("New", _CreateProcInit);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProcInit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ProcInit obj = new ProcInit();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProcInit.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
