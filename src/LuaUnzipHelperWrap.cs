/*
 * Exposes the static LuaUnzipHelper methods to Lua as a library table of three functions. Each
 * function is a native callback that reads its arguments off the Lua stack, calls the matching C#
 * overload and pushes any result back. Register must run against a LuaState before Lua code can
 * call them. An overload is chosen only by argument count, and each slot is then converted with a
 * Check call that raises a Lua error on a wrong type. Any C# exception is also turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class LuaUnzipHelperWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginStaticLibs and EndStaticLibs become fields of the
		// LuaUnzipHelper table, so registration is bracketed by these two calls.
		L.BeginStaticLibs("LuaUnzipHelper");
		L.RegFunction("StartUnzipJobSync", new LuaCSFunction(StartUnzipJobSync));
		L.RegFunction("StartUnzipJob", new LuaCSFunction(StartUnzipJob));
		L.RegFunction("StartUnzipThreadJob", new LuaCSFunction(StartUnzipThreadJob));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartUnzipJobSync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two, three or four arguments select the overload with no callbacks, with a
			// single-float callback, or with a single-float callback plus a string callback. Any
			// other count falls through to the error below.
			if (count == 2)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaUnzipHelper.StartUnzipJobSync(arg0, arg1);
				// Returns 0 because this call yields nothing to push.
				return 0;
			}
			else if (count == 3)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				System.Action<System.Single> arg2 = (System.Action<System.Single>)ToLua.CheckDelegate<System.Action<System.Single>>(L, 3);
				LuaUnzipHelper.StartUnzipJobSync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				System.Action<System.Single> arg2 = (System.Action<System.Single>)ToLua.CheckDelegate<System.Action<System.Single>>(L, 3);
				System.Action<System.String> arg3 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 4);
				LuaUnzipHelper.StartUnzipJobSync(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUnzipHelper.StartUnzipJobSync");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartUnzipJob(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ThreadJob o = LuaUnzipHelper.StartUnzipJob(arg0, arg1);
				ToLua.PushObject(L, o);
				// The returned ThreadJob is pushed as userdata, and 1 tells Lua that one value was
				// left on the stack.
				return 1;
			}
			else if (count == 3)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				System.Action<System.Single> arg2 = (System.Action<System.Single>)ToLua.CheckDelegate<System.Action<System.Single>>(L, 3);
				ThreadJob o = LuaUnzipHelper.StartUnzipJob(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUnzipHelper.StartUnzipJob");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartUnzipThreadJob(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Unlike the other two functions, this one takes its data as a Lua byte buffer
				// read into a byte[] rather than as a Stream object.
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ThreadJob o = LuaUnzipHelper.StartUnzipThreadJob(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				System.Action<System.Single> arg2 = (System.Action<System.Single>)ToLua.CheckDelegate<System.Action<System.Single>>(L, 3);
				ThreadJob o = LuaUnzipHelper.StartUnzipThreadJob(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUnzipHelper.StartUnzipThreadJob");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
