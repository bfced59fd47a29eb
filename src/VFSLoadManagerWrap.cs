/*
 * Binds VFSLoadManager to Lua: a zero-argument New plus wrappers that read the manager at stack
 * index 1 and a path string at index 2, call the matching C# method, and push its result. Calls
 * are meant to use colon syntax, so the stack count includes the manager. Most wrappers pick an
 * overload from that count, with a LoadSource at index 3 selecting the source-taking form. Every
 * wrapper catches C# exceptions and hands them to toluaL_exception, so Lua sees an error rather
 * than an exception crossing into native code.
 */
using System;
using LuaInterface;

public class VFSLoadManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VFSLoadManager), typeof(System.Object));
		L.RegFunction("AppendFileSystem", AppendFileSystem);
		L.RegFunction("GetFullPackagePath", GetFullPackagePath);
		L.RegFunction("GetFullDataPath", GetFullDataPath);
		L.RegFunction("FileExists", FileExists);
		L.RegFunction("GetFileSize", GetFileSize);
		L.RegFunction("LoadData", LoadData);
		L.RegFunction("LoadLuaByteBuffer", LoadLuaByteBuffer);
		L.RegFunction("LoadText", LoadText);
		L.RegFunction("LoadAssetBundle", LoadAssetBundle);
		L.RegFunction("LoadAssetBundleAsync", LoadAssetBundleAsync);
		L.RegFunction("GetFileInfo", GetFileInfo);
		L.RegFunction("New", _CreateVFSLoadManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVFSLoadManager(IntPtr L)
	{
		try
		{
			// Only an empty argument list is accepted; VFSLoadManager.New(x) raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				VFSLoadManager obj = new VFSLoadManager();
				// Pushed by reference: the Lua value and every later call through it share this
				// one manager.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VFSLoadManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppendFileSystem(IntPtr L)
	{
		try
		{
			// Exactly two values, the manager and one string; mgr:AppendFileSystem(p) passes,
			// while a dot call without the manager fails the count check.
			ToLua.CheckArgsCount(L, 2);
			VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.AppendFileSystem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFullPackagePath(IntPtr L)
	{
		try
		{
			// Unlike the loaders below there is no LoadSource form: always exactly the manager and
			// one path string.
			ToLua.CheckArgsCount(L, 2);
			VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetFullPackagePath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFullDataPath(IntPtr L)
	{
		try
		{
			// Same fixed shape as GetFullPackagePath: manager plus one string, and the returned
			// string is pushed as is.
			ToLua.CheckArgsCount(L, 2);
			VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetFullDataPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FileExists(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// mgr:FileExists("a.txt") puts two values on the stack and calls the one-argument
			// overload; mgr:FileExists("a.txt", src) puts three and passes src as the LoadSource.
			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.FileExists(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Index 3 is checked against the LoadSource type before the call is made.
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				bool o = obj.FileExists(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A count of 1, as from FileExists("a.txt") without the manager, lands here and
				// raises a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.FileExists");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFileSize(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				long o = obj.GetFileSize(arg0);
				// The size is a C# long and goes out through tolua's 64-bit integer push rather
				// than as a plain Lua number.
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				long o = obj.GetFileSize(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.GetFileSize");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same dispatch as FileExists: two values call the path-only overload, three pass a
			// LoadSource as well.
			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				byte[] o = obj.LoadData(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				byte[] o = obj.LoadData(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.LoadData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadLuaByteBuffer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The LuaByteBuffer result goes through its own ToLua.Push overload, not the
				// general object push used for GetFileInfo.
				LuaByteBuffer o = obj.LoadLuaByteBuffer(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				LuaByteBuffer o = obj.LoadLuaByteBuffer(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.LoadLuaByteBuffer");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadText(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// LoadText has no path-only form: the LoadSource is required, so the counts are 3, or
			// 4 when an Encoding object follows at index 4.
			if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				string o = obj.LoadText(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				// The encoding must be a C# Encoding object already pushed to Lua; a Lua string
				// naming an encoding fails this check.
				System.Text.Encoding arg2 = (System.Text.Encoding)ToLua.CheckObject<System.Text.Encoding>(L, 4);
				string o = obj.LoadText(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.LoadText");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetBundle(IntPtr L)
	{
		try
		{
			// Exactly three values, manager, path and LoadSource; the synchronous bundle load has
			// no path-only form.
			ToLua.CheckArgsCount(L, 3);
			VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
			UnityEngine.AssetBundle o = obj.LoadAssetBundle(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetBundleAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Returns the AssetBundleCreateRequest at once; the bundle is only available after
				// that request completes.
				UnityEngine.AssetBundleCreateRequest o = obj.LoadAssetBundleAsync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				UnityEngine.AssetBundleCreateRequest o = obj.LoadAssetBundleAsync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.LoadAssetBundleAsync");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFileInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// RealFileInfo is pushed as a reference object, with the same two-or-three count
				// dispatch as FileExists.
				RealFileInfo o = obj.GetFileInfo(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VFSLoadManager obj = (VFSLoadManager)ToLua.CheckObject<VFSLoadManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
				RealFileInfo o = obj.GetFileInfo(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts other than 2 or 3 raise a Lua error naming GetFileInfo.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VFSLoadManager.GetFileInfo");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
