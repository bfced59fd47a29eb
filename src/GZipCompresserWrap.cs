/*
 * Exposes GZipCompresser to Lua as a class whose base is Singleton<GZipCompresser>. It offers a
 * no-argument constructor and a static CompressAsync that passes a Lua byte buffer to the
 * compressor and returns the resulting ThreadJob object.
 */
using System;
using LuaInterface;

public class GZipCompresserWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GZipCompresser), typeof(Singleton<GZipCompresser>));
		L.RegFunction("CompressAsync", new LuaCSFunction(CompressAsync));
		L.RegFunction("New", new LuaCSFunction(_CreateGZipCompresser));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGZipCompresser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() with no arguments builds an instance; any argument raises a Lua
			// error instead of being ignored.
			if (count == 0)
			{
				GZipCompresser obj = new GZipCompresser();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GZipCompresser.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompressAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			ThreadJob o = GZipCompresser.CompressAsync(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
