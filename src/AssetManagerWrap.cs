/// <summary>
/// Publishes AssetManager's static loading, cache and unload functions to Lua as a static library
/// with no constructor or instances. Each callback counts the arguments Lua passed and dispatches
/// to the AssetManager overload of that arity, passing the trailing parameters only when Lua
/// supplied them. The Check helpers validate argument types and raise Lua errors on a mismatch, and
/// any unsupported count raises an "invalid arguments" error. Loaded objects, bundles and task
/// handles come back to Lua as one return value, while UnloadAsset returns nothing.
/// </summary>
public class AssetManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginStaticLibs registers plain functions on a table named AssetManager rather than a
		// class, so Lua calls AssetManager.Load(...) with no receiver.
		L.BeginStaticLibs("AssetManager");
		L.RegFunction("FindCache", FindCache);
		L.RegFunction("Load", Load);
		L.RegFunction("LoadAsync", LoadAsync);
		L.RegFunction("GetAssetBundle", GetAssetBundle);
		L.RegFunction("UnloadAsset", UnloadAsset);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindCache(System.IntPtr L)
	{
		try
		{
			// Dispatch is by count alone, not by argument types. Two arguments must be two
			// strings, and a third must be a LoadSource.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				AssetTask o = AssetManager.FindCache(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// CheckObject with the LoadSource type raises a Lua error if argument 3 is not a
				// LoadSource.
				LoadSource arg2 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadSource));
				AssetTask o = AssetManager.FindCache(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetManager.FindCache");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		try
		{
			// Arity maps onto the Load overloads. Two arguments are (ILoadManager, string), three
			// add a second string, four add a System.Type and five add a LoadSource, so Load(m,
			// "a", "b", T) takes the four-argument branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Argument 1 must implement ILoadManager. It is passed as an ordinary parameter to
				// the static AssetManager call, not used as a Lua self.
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Object o = AssetManager.Load(arg0, arg1);
				// The UnityEngine.Object result goes through ToLua.Push, whereas the LoadTask
				// results in LoadAsync use PushObject.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Object o = AssetManager.Load(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				// Argument 4 must be a System.Type value from Lua, and CheckMonoType raises a Lua
				// error otherwise.
				System.Type arg3 = LuaInterface.ToLua.CheckMonoType(L, 4);
				UnityEngine.Object o = AssetManager.Load(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				System.Type arg3 = LuaInterface.ToLua.CheckMonoType(L, 4);
				// LoadSource is always the last parameter, so it can only be given when the three
				// arguments before it are also present.
				LoadSource arg4 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 5, typeof(LoadSource));
				UnityEngine.Object o = AssetManager.Load(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetManager.Load");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAsync(System.IntPtr L)
	{
		try
		{
			// Same arity table as Load, but each branch returns a LoadTask rather than a
			// UnityEngine.Object.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				LoadTask o = AssetManager.LoadAsync(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				LoadTask o = AssetManager.LoadAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				System.Type arg3 = LuaInterface.ToLua.CheckMonoType(L, 4);
				LoadTask o = AssetManager.LoadAsync(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				System.Type arg3 = LuaInterface.ToLua.CheckMonoType(L, 4);
				LoadSource arg4 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 5, typeof(LoadSource));
				LoadTask o = AssetManager.LoadAsync(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetManager.LoadAsync");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAssetBundle(System.IntPtr L)
	{
		try
		{
			// Two strings select the overload without a LoadSource, and three take the LoadSource
			// from argument 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle o = AssetManager.GetAssetBundle(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				LoadSource arg2 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadSource));
				UnityEngine.AssetBundle o = AssetManager.GetAssetBundle(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetManager.GetAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadAsset(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// Returns 0 because nothing is pushed back to Lua.
				AssetManager.UnloadAsset(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				LoadSource arg2 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadSource));
				AssetManager.UnloadAsset(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3, including zero, ends here as a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetManager.UnloadAsset");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
