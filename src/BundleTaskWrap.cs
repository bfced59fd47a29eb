/// <summary>
/// Exposes BundleTask instances to Lua through ToLua. Register declares the class with LoadTask as
/// its base and binds its methods, a constructor named New, string conversion, and getter and
/// setter callbacks for fields and properties. Method callbacks check the exact argument count,
/// with the task itself in slot 1, call the instance member and push any result. Property callbacks
/// read the task from slot 1 without a type check and report failures as Lua errors. dependencies,
/// referenceCount and m_IsDone are readable and writable from Lua; progress, isDone, bundle and
/// error have only getters.
/// </summary>
public class BundleTaskWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Passing LoadTask as the base type means lookups of names not registered here fall
        // through to whatever is registered for LoadTask.
        L.BeginClass(typeof(BundleTask), typeof(LoadTask));
        L.RegFunction("MoveNext", MoveNext);
        L.RegFunction("SetDone", SetDone);
        L.RegFunction("ForceDone", ForceDone);
        L.RegFunction("SetDependencies", SetDependencies);
        L.RegFunction("Destroy", Destroy);
        L.RegFunction("ReleaseBundleAssets", ReleaseBundleAssets);
        // Lua constructs a task with BundleTask.New(request), which is handled by
        // _CreateBundleTask.
        L.RegFunction("New", _CreateBundleTask);
        // __tostring lets Lua's tostring on a task use the object's .NET string form.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("dependencies", get_dependencies, set_dependencies);
        L.RegVar("referenceCount", get_referenceCount, set_referenceCount);
        L.RegVar("m_IsDone", get_m_IsDone, set_m_IsDone);
        // No setter is bound for progress, isDone, bundle or error, so Lua code cannot assign them
        // through this wrapper.
        L.RegVar("progress", get_progress, null);
        L.RegVar("isDone", get_isDone, null);
        L.RegVar("bundle", get_bundle, null);
        L.RegVar("error", get_error, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBundleTask(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only the one-argument form exists, so New() or New(a, b) ends in a Lua error. Slot 1
            // must hold an AssetBundleCreateRequest.
            if (count == 1)
            {
                UnityEngine.AssetBundleCreateRequest arg0 = (UnityEngine.AssetBundleCreateRequest)LuaInterface.ToLua.CheckObject<UnityEngine.AssetBundleCreateRequest>(L, 1);
                BundleTask obj = new BundleTask(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BundleTask.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int MoveNext(System.IntPtr L)
    {
        try
        {
            // The count includes the task itself, so task:MoveNext() passes exactly one argument.
            // A dot call with no task fails this check.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            System.Boolean o = obj.MoveNext();
            // The bool from MoveNext is pushed as a Lua boolean, the only return value.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetDone(System.IntPtr L)
    {
        try
        {
            // task:SetDone(bundle) makes two arguments: the task in slot 1 and an AssetBundle in
            // slot 2.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject<UnityEngine.AssetBundle>(L, 2);
            obj.SetDone(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ForceDone(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            obj.ForceDone();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetDependencies(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            // CheckObjectArray converts the Lua value in slot 2 to a BundleTask array and raises a
            // Lua error if it cannot.
            BundleTask[] arg0 = LuaInterface.ToLua.CheckObjectArray<BundleTask>(L, 2);
            obj.SetDependencies(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Destroy(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            // Destroy and ReleaseBundleAssets take only the task and push nothing, so both return
            // 0.
            obj.Destroy();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ReleaseBundleAssets(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            BundleTask obj = (BundleTask)LuaInterface.ToLua.CheckObject<BundleTask>(L, 1);
            obj.ReleaseBundleAssets();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_dependencies(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read from slot 1 to
        // toluaL_exception. When nothing was read, the error can carry the nil-index message below
        // instead of the bare exception.
        object o = null; try
        {
            // ToObject does no type check. If slot 1 is not a BundleTask, the cast below throws
            // and the catch turns that into a Lua error.
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            BundleTask[] ret = obj.dependencies;
            // The dependencies array is pushed as one Lua value through ToLua.Push.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dependencies on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_referenceCount(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            System.Int32 ret = obj.referenceCount;
            // referenceCount reaches Lua as an integer.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceCount on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_m_IsDone(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            System.Boolean ret = obj.m_IsDone;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsDone on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_progress(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            System.Single ret = obj.progress;
            // The float progress is pushed as a Lua number.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progress on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isDone(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            System.Boolean ret = obj.isDone;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_bundle(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            UnityEngine.AssetBundle ret = obj.bundle;
            // The AssetBundle is pushed through ToLua.Push as the single result.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bundle on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_error(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            System.String ret = obj.error;
            // error is pushed as a Lua string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_dependencies(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            // The value in slot 2 must convert to a BundleTask array. The field is then replaced
            // as a whole rather than edited in place.
            BundleTask[] arg0 = LuaInterface.ToLua.CheckObjectArray<BundleTask>(L, 2);
            obj.dependencies = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dependencies on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_referenceCount(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            // luaL_checknumber returns a double, and the cast to int truncates toward zero, so
            // assigning 2.7 stores 2 and assigning -1.5 stores -1.
            System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.referenceCount = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceCount on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_m_IsDone(System.IntPtr L)
    {
        object o = null; try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            BundleTask obj = (BundleTask)o;
            // The new value must be a Lua boolean. It sits in slot 2 because slot 1 holds the task
            // being assigned.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.m_IsDone = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsDone on a nil value");
        }
    }

}
