/*
 * Exposes GZipDecompresser to Lua as a plain object with a constructor and five instance methods,
 * each reading the receiver from stack slot 1. Work goes in as ByteChunk objects through
 * AddDecompressJob and comes back as DataPackage objects from TryGetDataPackage, while
 * DoGZipDecompresser turns a single chunk into a package directly. Every exception is caught and
 * turned into a Lua error, so no CLR exception crosses into the Lua runtime.
 */
using System;
using LuaInterface;

public class GZipDecompresserWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GZipDecompresser), typeof(System.Object));
		L.RegFunction("Destroy", new LuaCSFunction(Destroy));
		L.RegFunction("AddDecompressJob", new LuaCSFunction(AddDecompressJob));
		L.RegFunction("TryGetDataPackage", new LuaCSFunction(TryGetDataPackage));
		L.RegFunction("GZipDecompresserThread", new LuaCSFunction(GZipDecompresserThread));
		L.RegFunction("DoGZipDecompresser", new LuaCSFunction(DoGZipDecompresser));
		L.RegFunction("New", new LuaCSFunction(_CreateGZipDecompresser));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGZipDecompresser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GZipDecompresser obj = new GZipDecompresser();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GZipDecompresser.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so obj:Destroy() passes exactly one argument.
			ToLua.CheckArgsCount(L, 1);
			GZipDecompresser obj = (GZipDecompresser)ToLua.CheckObject<GZipDecompresser>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDecompressJob(IntPtr L)
	{
		try
		{
			// Two slots are required: the decompresser itself and the ByteChunk, which CheckObject
			// rejects if it is of another type.
			ToLua.CheckArgsCount(L, 2);
			GZipDecompresser obj = (GZipDecompresser)ToLua.CheckObject<GZipDecompresser>(L, 1);
			ByteChunk arg0 = (ByteChunk)ToLua.CheckObject<ByteChunk>(L, 2);
			obj.AddDecompressJob(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetDataPackage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GZipDecompresser obj = (GZipDecompresser)ToLua.CheckObject<GZipDecompresser>(L, 1);
			DataPackage o = obj.TryGetDataPackage();
			// Whatever TryGetDataPackage returns is pushed unchanged as the one result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GZipDecompresserThread(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GZipDecompresser obj = (GZipDecompresser)ToLua.CheckObject<GZipDecompresser>(L, 1);
			// The method runs synchronously on the calling Lua thread; this wrapper starts no
			// thread itself and returns nothing to Lua.
			obj.GZipDecompresserThread();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoGZipDecompresser(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GZipDecompresser obj = (GZipDecompresser)ToLua.CheckObject<GZipDecompresser>(L, 1);
			ByteChunk arg0 = (ByteChunk)ToLua.CheckObject<ByteChunk>(L, 2);
			// Unlike AddDecompressJob, this call hands its DataPackage straight back to Lua as one
			// result.
			DataPackage o = obj.DoGZipDecompresser(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
