/*
 * Binds ThreadManager to Lua as a class derived from Manager. The binding covers job submission
 * and the callbacks that report a job's result, error or cancellation by numeric id. SetJob turns
 * a Lua function into a System.Action and returns the ThreadJob the manager creates. The callback
 * wrappers forward an id, plus an optional payload, to the manager. Equality checks from Lua are
 * answered by UnityEngine.Object's == operator.
 */
using System;
using LuaInterface;

public class ThreadManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(ThreadManager), typeof(Manager), null);
        L.RegFunction("SetJob", SetJob);
        L.RegFunction("OnResultCallback", OnResultCallback);
        L.RegFunction("OnErrorCallback", OnErrorCallback);
        L.RegFunction("OnJobCancel", OnJobCancel);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetJob(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ThreadManager obj = (ThreadManager)ToLua.CheckObject<ThreadManager>(L, 1);
            // CheckDelegate converts the Lua value in slot 2 into a System.Action, so a plain Lua
            // function can be handed to SetJob.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            ThreadJob o = obj.SetJob(arg0);
            // The ThreadJob returned by SetJob is pushed back, which gives Lua the handle whose
            // fields and methods ThreadJobWrap exposes.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int OnResultCallback(IntPtr L)
    {
        try
        {
            // The result payload is optional. With 2 stack slots, as in mgr:OnResultCallback(4),
            // null is forwarded as the result. With 3 slots, slot 3 is passed through ToVarObject.
            // Any other count throws.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ThreadManager obj = (ThreadManager)ToLua.CheckObject<ThreadManager>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.OnResultCallback(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                ThreadManager obj = (ThreadManager)ToLua.CheckObject<ThreadManager>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                System.Object arg1 = ToLua.ToVarObject(L, 3);
                obj.OnResultCallback(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ThreadManager.OnResultCallback");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int OnErrorCallback(IntPtr L)
    {
        try
        {
            // All three slots are required here, and slot 3 must pass CheckObject as a
            // System.Exception.
            ToLua.CheckArgsCount(L, 3);
            ThreadManager obj = (ThreadManager)ToLua.CheckObject<ThreadManager>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Exception arg1 = (System.Exception)ToLua.CheckObject<System.Exception>(L, 3);
            obj.OnErrorCallback(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int OnJobCancel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ThreadManager obj = (ThreadManager)ToLua.CheckObject<ThreadManager>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.OnJobCancel(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does not type-check, so a value that is not a UnityEngine.Object makes the
            // cast throw, and the catch reports it as a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so this comparison uses that type's
            // == operator.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
