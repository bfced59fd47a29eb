/// <summary>
/// Exposes the static BundleManager API to Lua through ToLua. Register builds a Lua library of that
/// name. Each callback reads its arguments from the Lua stack, calls the matching BundleManager
/// member and pushes any result back. A callback returns how many values it left on the stack: 0
/// when there is no result, 1 when a BundleTask or the manifest is pushed. Overloads are chosen by
/// argument count, and any .NET exception is turned into a Lua error rather than escaping into
/// native code.
/// </summary>
public class BundleManagerWrap
{
    /// <summary>
    /// Must run against a LuaState before Lua code can reach BundleManager. Every name registered
    /// between BeginStaticLibs and EndStaticLibs becomes a field of the one static table, so those
    /// two calls must stay paired around the registrations.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginStaticLibs("BundleManager");
        L.RegFunction("Init", Init);
        L.RegFunction("FindCache", FindCache);
        L.RegFunction("LoadTask", LoadTask);
        L.RegFunction("LoadAsync", LoadAsync);
        L.RegFunction("UnloadAllAssetBundles", UnloadAllAssetBundles);
        L.RegFunction("UnloadAssetBundles", UnloadAssetBundles);
        // manifest is bound as a property, so reading BundleManager.manifest in Lua calls
        // get_manifest and assigning it calls set_manifest.
        L.RegVar("manifest", get_manifest, set_manifest);
        L.EndStaticLibs();
    }

    /// <summary>
    /// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
    /// need before the method can be handed to the Lua runtime as a function pointer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Init(System.IntPtr L)
    {
        try
        {
            // Exactly two arguments are required: a load manager object in slot 1 and a string in
            // slot 2. Any other count or type raises a Lua error through the catch below.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
            BundleManager.Init(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FindCache(System.IntPtr L)
    {
        try
        {

            // lua_gettop gives the number of arguments Lua passed, and that picks the overload:
            // FindCache("name") calls the one-argument form, and FindCache("name", source) calls
            // the form that also takes a LoadSource.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
                BundleTask o = BundleManager.FindCache(arg0);
                LuaInterface.ToLua.PushObject(L, o);
                // One BundleTask was pushed as the call's only result, hence the return of 1.
                return 1;
            }
            else if (count == 2)
            {
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LoadSource arg1 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 2, typeof(LoadSource));
                BundleTask o = BundleManager.FindCache(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                // Any other count, such as zero or three arguments, ends in a Lua error that names
                // the method, instead of a call with defaulted arguments.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BundleManager.FindCache");
            }
        }
        catch (System.Exception e)
        {
            // toluaL_exception converts the caught exception into a Lua error, so a failure inside
            // BundleManager reaches the Lua caller as an error.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LoadTask(System.IntPtr L)
    {
        try
        {

            // LoadTask and LoadAsync pick their overload the same way. Two arguments pass the load
            // manager and the bundle name, and a third adds a LoadSource read from slot 3.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                BundleTask o = BundleManager.LoadTask(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                LoadSource arg2 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadSource));
                BundleTask o = BundleManager.LoadTask(arg0, arg1, arg2);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BundleManager.LoadTask");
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

            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                BundleTask o = BundleManager.LoadAsync(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ILoadManager arg0 = (ILoadManager)LuaInterface.ToLua.CheckObject<ILoadManager>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                LoadSource arg2 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadSource));
                BundleTask o = BundleManager.LoadAsync(arg0, arg1, arg2);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BundleManager.LoadAsync");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnloadAllAssetBundles(System.IntPtr L)
    {
        try
        {

            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With no arguments the parameterless overload runs. With one argument, slot 1 must
            // hold a Lua boolean, and luaL_checkboolean raises an error for any other type.
            if (count == 0)
            {
                BundleManager.UnloadAllAssetBundles();
                return 0;
            }
            else if (count == 1)
            {
                System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
                BundleManager.UnloadAllAssetBundles(arg0);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BundleManager.UnloadAllAssetBundles");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnloadAssetBundles(System.IntPtr L)
    {
        try
        {

            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // One argument unloads by name alone, and a second adds the LoadSource. Neither form
            // pushes a result, so both return 0.
            if (count == 1)
            {
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
                BundleManager.UnloadAssetBundles(arg0);
                return 0;
            }
            else if (count == 2)
            {
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LoadSource arg1 = (LoadSource)LuaInterface.ToLua.CheckObject(L, 2, typeof(LoadSource));
                BundleManager.UnloadAssetBundles(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BundleManager.UnloadAssetBundles");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_manifest(System.IntPtr L)
    {
        try
        {
            // Pushes the current static manifest as the single value of the Lua property read.
            LuaInterface.ToLua.Push(L, BundleManager.manifest);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_manifest(System.IntPtr L)
    {
        try
        {
            // The new value is read from stack slot 2 and must be an AssetBundleManifest; slot 1
            // is not read.
            BundleManager.manifest = (UnityEngine.AssetBundleManifest)LuaInterface.ToLua.CheckObject<UnityEngine.AssetBundleManifest>(L, 2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
