/*
 * Exposes MD5Helper.ComputeMD5 to Lua, choosing among its string, byte[] and Stream overloads by
 * the type of a single argument and returning the hash as a Lua string.
 */
using System;
using LuaInterface;

public class MD5HelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MD5Helper");
		L.RegFunction("ComputeMD5", new LuaCSFunction(ComputeMD5));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeMD5(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The type checks are tried in this order and the first that passes wins. More or
			// fewer than one argument, or an unmatched type, ends in the error below.
			if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				string o = MD5Helper.ComputeMD5(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Byte[]>(L, 1))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				string o = MD5Helper.ComputeMD5(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.IO.Stream>(L, 1))
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 1);
				string o = MD5Helper.ComputeMD5(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: MD5Helper.ComputeMD5");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
