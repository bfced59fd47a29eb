/*
 * Makes ThreadJob usable from Lua as a class, with a constructor, MoveNext, Reset and Current
 * access, calls that record a result, an error or a cancellation, and read-only status fields.
 * Method wrappers expect the job in the first stack slot, which Lua's colon syntax supplies; they
 * validate the argument count and then forward to the ThreadJob instance. Property getters read
 * the object at slot 1 and report failures, including a nil receiver, through toluaL_exception
 * with a message naming the field. Every wrapper returns the number of values it leaves on the Lua
 * stack.
 */
using System;
using LuaInterface;

public class ThreadJobWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(ThreadJob), typeof(System.Object), null);
        L.RegFunction("MoveNext", MoveNext);
        L.RegFunction("Reset", Reset);
        L.RegFunction("SetResult", SetResult);
        L.RegFunction("SetError", SetError);
        L.RegFunction("Cancel", Cancel);
        // New maps to the constructor wrapper. __tostring lets Lua's tostring display the object
        // through ToLua.op_ToString.
        L.RegFunction("New", _CreateThreadJob);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // These fields get no setter, so Lua can read job state but cannot assign it through this
        // binding.
        L.RegVar("finished", get_finished, null);
        L.RegVar("canceled", get_canceled, null);
        L.RegVar("JobID", get_JobID, null);
        L.RegVar("error", get_error, null);
        L.RegVar("Current", get_Current, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateThreadJob(IntPtr L)
    {
        try
        {
            // Only the two-argument form is accepted, for example ThreadJob.New(7, thread). Any
            // other count reaches luaL_throw with the ctor message.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                // luaL_checknumber raises a Lua error for a non-number. The int cast truncates, so
                // 7.9 is passed to the constructor as 7.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                System.Threading.Thread arg1 = (System.Threading.Thread)ToLua.CheckObject(L, 2, typeof(System.Threading.Thread));
                ThreadJob obj = new ThreadJob(arg0, arg1);
                // The new job is pushed onto the stack, and returning 1 tells Lua that this one
                // value is the result.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThreadJob.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int MoveNext(IntPtr L)
    {
        try
        {
            // One slot is required because the job itself is the only argument when Lua calls
            // job:MoveNext().
            ToLua.CheckArgsCount(L, 1);
            ThreadJob obj = (ThreadJob)ToLua.CheckObject<ThreadJob>(L, 1);
            // The bool from ThreadJob.MoveNext is the single result pushed back to Lua.
            bool o = obj.MoveNext();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ThreadJob obj = (ThreadJob)ToLua.CheckObject<ThreadJob>(L, 1);
            obj.Reset();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetResult(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ThreadJob obj = (ThreadJob)ToLua.CheckObject<ThreadJob>(L, 1);
            // ToVarObject converts slot 2 without a type check, so any Lua value can be passed as
            // the result.
            System.Object arg0 = ToLua.ToVarObject(L, 2);
            obj.SetResult(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetError(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ThreadJob obj = (ThreadJob)ToLua.CheckObject<ThreadJob>(L, 1);
            // Unlike SetResult, the second argument here must pass CheckObject as a
            // System.Exception.
            System.Exception arg0 = (System.Exception)ToLua.CheckObject<System.Exception>(L, 2);
            obj.SetError(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Cancel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ThreadJob obj = (ThreadJob)ToLua.CheckObject<ThreadJob>(L, 1);
            obj.Cancel();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_finished(IntPtr L)
    {
        // o is declared outside the try so the catch can hand the looked-up object to
        // toluaL_exception along with the nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // When slot 1 holds nil, o is null and the field read below throws. A value of another
            // type makes this cast throw. The catch turns either case into a Lua error.
            ThreadJob obj = (ThreadJob)o;
            bool ret = obj.finished;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index finished on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_canceled(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ThreadJob obj = (ThreadJob)o;
            bool ret = obj.canceled;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index canceled on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_JobID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ThreadJob obj = (ThreadJob)o;
            int ret = obj.JobID;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index JobID on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_error(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ThreadJob obj = (ThreadJob)o;
            System.Exception ret = obj.error;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Current(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ThreadJob obj = (ThreadJob)o;
            System.Object ret = obj.Current;
            // Current is typed as object, so the general ToLua.Push chooses the Lua representation
            // from the runtime value.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Current on a nil value");
        }
    }
}
