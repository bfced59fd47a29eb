/*
 * Builds C# delegates that call Lua functions, using creators registered in dict under each
 * delegate type. A LuaDelegate made for a given function (and self table) is cached in its
 * LuaState. Later requests reuse that target, which lets RemoveDelegate find the entry again in an
 * invocation list.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Debugger = LuaInterface.Debugger;

public class DelegateFactory
{
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    /// <summary>
    /// Maps a delegate type to the creator that wraps a LuaFunction; both CreateDelegate overloads
    /// throw for types not in it.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    public static DelegateFactory factory = new DelegateFactory();


    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate fn = null;

        if (!dict.TryGetValue(t, out fn))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState l = func.GetLuaState();
            LuaDelegate target = l.GetLuaDelegate(func);

            // Reusing the cached target with its method gives a delegate that Delegate.Remove
            // treats as equal to earlier ones for the same Lua function.
            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // The new target is cached against func, so the next request for the same function
            // takes the reuse branch above.
            Delegate result = fn(func, null, false);
            target = result.Target as LuaDelegate;
            l.AddLuaDelegate(target, func);

            return result;
        }

        // With no Lua function the creator still runs and is given nulls.
        return fn(null, null, false);
    }

    /// <summary>
    /// Same as the overload above, but the cache key includes self and the creator gets flag true;
    /// with null func it gets nulls and true.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate fn = null;

        if (!dict.TryGetValue(t, out fn))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState l = func.GetLuaState();
            LuaDelegate target = l.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            Delegate result = fn(func, self, true);
            target = result.Target as LuaDelegate;
            l.AddLuaDelegate(target, func, self);

            return result;
        }

        return fn(null, null, true);
    }

    /// <summary>
    /// Removes only the first invocation entry whose LuaDelegate wraps func and queues that
    /// function for delayed disposal; if none matches, obj comes back unchanged.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState l = func.GetLuaState();
        var ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if (ld != null && ld.func == func)
            {
                obj = Delegate.Remove(obj, ds[i]);
                l.DelayDispose(ld.func);
                break;
            }
        }

        return obj;
    }

    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate d = dg.Target as LuaDelegate;

        // A delegate not backed by Lua is removed with plain delegate equality and disposes
        // nothing.
        if (d == null)
        {
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

        LuaState l = d.func.GetLuaState();
        var ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            // Matches on the LuaDelegate target and then queues both its function and its self
            // table for delayed disposal.
            if (ld != null && ld == d)
            {
                obj = Delegate.Remove(obj, ds[i]);
                l.DelayDispose(ld.func);
                l.DelayDispose(ld.self);
                break;
            }
        }

        return obj;
    }
}
