/*
 * Exposes Singleton<GZipCompresser> to Lua under the name Singleton_GZipCompresser, with a
 * no-argument New and a read-only Instance property. The Instance getter pushes whatever the
 * static property returns. New builds a separate Singleton<GZipCompresser> object rather than
 * returning Instance.
 */
using System;
using LuaInterface;

public class Singleton_GZipCompresserWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singleton<GZipCompresser>), typeof(System.Object), "Singleton_GZipCompresser");
		L.RegFunction("New", new LuaCSFunction(_CreateSingleton_GZipCompresser));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingleton_GZipCompresser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument at all goes to the throw branch.
			if (count == 0)
			{
				Singleton<GZipCompresser> obj = new Singleton<GZipCompresser>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Singleton<GZipCompresser>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Singleton<GZipCompresser>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
