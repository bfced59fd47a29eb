/*
 * Builds DOTween getter and setter delegates that forward to Lua functions. It covers uint, long,
 * ulong and string, plus the Unity Vector2, Vector3, Vector4, Quaternion and Color types, and
 * gives each delegate type helpers that check a Lua stack slot for it and push one back onto the
 * stack. Each factory takes a Lua function, a Lua table and a flag. With a null function it
 * returns an inert delegate; otherwise it wraps the function in the matching _Event object and
 * binds that object's Call or CallWithSelf, depending on the flag. The methods share no state, and
 * every call with a non-null function creates a new wrapper object.
 */
using System;
using UnityEngine;


using DG.Tweening;
using DG.Tweening.Core;
using LuaInterface;
using Object = UnityEngine.Object;
using Delegate = System.Delegate;

public partial class DelegateFactoryImpl
{
    /// <summary>
    /// Factory for DOSetter&lt;uint&gt;. The flag picks the wrapper shape: built from the function
    /// alone and bound through Call, or built from the function plus self and bound through
    /// CallWithSelf. The returned delegate targets that wrapper instance, so the wrapper stays
    /// reachable for as long as the delegate is held.
    /// </summary>
    public static DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function short-circuits to a setter that ignores its argument, so no wrapper is
        // created and neither self nor flag is consulted.
        if (func == null) { return (uint param0) => { }; }
        // When flag is false, self is never read on this branch, so a table passed alongside a
        // false flag has no effect.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event e = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DOSetter<uint> run = e.Call;
            // run.Method is the MethodInfo of Call. It is taken from the already bound delegate,
            // so it can only be assigned after binding, and it is stored on the wrapper before the
            // delegate is returned.
            e.method = run.Method;
            return run;
        }
        else
        {
            // Both func and self reach the constructor here. Binding to CallWithSelf means the
            // MethodInfo recorded on the next lines is that of CallWithSelf rather than Call.
            DG_Tweening_Core_DOSetter_uint_Event e = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DOSetter<uint> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Tests the value at stack position pos in Lua state L by passing the exact closed generic
    /// type DOSetter&lt;uint&gt; to TypeChecker.CheckDelegateType. The result is whatever that call
    /// returns.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<uint>), L, pos);
    }

    /// <summary>
    /// Puts the delegate onto L's stack through ToLua.Push. Each delegate type in this class has a
    /// Check_ and a Push_ routine sharing the same type suffix as its factory.
    /// </summary>
    static void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DOSetter<uint> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same construction as the setters, except the returned delegate yields a long, namely
    /// whatever the wrapper's Call or CallWithSelf returns.
    /// </summary>
    public static DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback getter returns default(long), so every read through it yields 0.
        if (func == null) { return () => { return default(long); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event e = new DG_Tweening_Core_DOGetter_long_Event(func);
            DOGetter<long> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event e = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DOGetter<long> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Checks slot pos of L against DOGetter&lt;long&gt;. The getter and setter checks for one
    /// element type are separate methods because DOGetter&lt;long&gt; and DOSetter&lt;long&gt; are
    /// distinct delegate types.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<long>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DOGetter<long> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Write-side counterpart of the long getter factory: each value passed to the returned
    /// delegate goes to the wrapper's Call or CallWithSelf.
    /// </summary>
    public static DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // With a null function, every long written through the returned setter is dropped.
        if (func == null) { return (long param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event e = new DG_Tweening_Core_DOSetter_long_Event(func);
            DOSetter<long> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event e = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DOSetter<long> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<long>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DOSetter<long> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // default(ulong) is 0, so the fallback getter yields 0 on every read.
        if (func == null) { return () => { return default(ulong); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event e = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DOGetter<ulong> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event e = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DOGetter<ulong> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Checks slot pos of L against DOGetter&lt;ulong&gt;, which is distinct from the long variant
    /// despite both being 64-bit integers.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<ulong>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DOGetter<ulong> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // Fallback setter for ulong, which accepts and discards any value from 0 up to
        // ulong.MaxValue.
        if (func == null) { return (ulong param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event e = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DOSetter<ulong> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event e = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DOSetter<ulong> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<ulong>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DOSetter<ulong> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // default(string) is null, not an empty string, so code reading through this fallback
        // getter receives null.
        if (func == null) { return () => { return default(string); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event e = new DG_Tweening_Core_DOGetter_string_Event(func);
            DOGetter<string> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event e = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DOGetter<string> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Checks slot pos of L against DOGetter&lt;string&gt; through TypeChecker.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<string>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DOGetter<string> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function gives a setter that drops any string it is handed, null included.
        if (func == null) { return (string param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event e = new DG_Tweening_Core_DOSetter_string_Event(func);
            DOSetter<string> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event e = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DOSetter<string> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<string>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DOSetter<string> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // default(Vector2) has both components zero, so the fallback getter yields (0, 0).
        if (func == null) { return () => { return default(UnityEngine.Vector2); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DOGetter<UnityEngine.Vector2> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DOGetter<UnityEngine.Vector2> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Vector2>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DOGetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for DOSetter&lt;Vector2&gt;. Vector2 is a struct, so each call on the returned
    /// delegate hands the wrapper its own copy of the value.
    /// </summary>
    public static DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter discards the vector without touching any Lua state.
        if (func == null) { return (UnityEngine.Vector2 param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DOSetter<UnityEngine.Vector2> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DOSetter<UnityEngine.Vector2> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Vector2>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DOSetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // default(Vector3) is (0, 0, 0), which is what the fallback getter returns on every read.
        if (func == null) { return () => { return default(UnityEngine.Vector3); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DOGetter<UnityEngine.Vector3> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DOGetter<UnityEngine.Vector3> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Vector3>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function gives a setter that ignores each Vector3 it receives.
        if (func == null) { return (UnityEngine.Vector3 param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DOSetter<UnityEngine.Vector3> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DOSetter<UnityEngine.Vector3> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Vector3>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // default(Vector4) is (0, 0, 0, 0), so the fallback getter yields the zero vector.
        if (func == null) { return () => { return default(UnityEngine.Vector4); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DOGetter<UnityEngine.Vector4> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DOGetter<UnityEngine.Vector4> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Vector4>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DOGetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function, Vector4 values written here go nowhere.
        if (func == null) { return (UnityEngine.Vector4 param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DOSetter<UnityEngine.Vector4> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DOSetter<UnityEngine.Vector4> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Vector4>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DOSetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // default(Quaternion) has all four components zero, which differs from Quaternion.identity
        // (0, 0, 0, 1). A caller reading through this fallback gets a zero quaternion, not the
        // identity rotation.
        if (func == null) { return () => { return default(UnityEngine.Quaternion); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DOGetter<UnityEngine.Quaternion> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            // CallWithSelf is bound here, so the wrapper built with self is the delegate's target
            // and the recorded MethodInfo is that of CallWithSelf.
            DOGetter<UnityEngine.Quaternion> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DOGetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback Quaternion setter drops its argument, so no Lua call happens.
        if (func == null) { return (UnityEngine.Quaternion param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DOSetter<UnityEngine.Quaternion> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DOSetter<UnityEngine.Quaternion> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Checks slot pos of L against DOSetter&lt;Quaternion&gt;.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DOSetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    public static DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // default(Color) is (0, 0, 0, 0): black with zero alpha. The fallback getter therefore
        // yields a fully transparent color.
        if (func == null) { return () => { return default(UnityEngine.Color); }; }
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DOGetter<UnityEngine.Color> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event e = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            // With the flag set, the getter's result comes from CallWithSelf on a wrapper that
            // also holds self.
            DOGetter<UnityEngine.Color> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Color>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DOGetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    public static DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function yields a setter that discards every Color, alpha included.
        if (func == null) { return (UnityEngine.Color param0) => { }; }
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DOSetter<UnityEngine.Color> run = e.Call;
            e.method = run.Method;
            return run;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event e = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DOSetter<UnityEngine.Color> run = e.CallWithSelf;
            e.method = run.Method;
            return run;
        }
    }

    /// <summary>
    /// Checks slot pos of L against DOSetter&lt;Color&gt; by handing that type to
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Color>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DOSetter<UnityEngine.Color> o)
    {
        // Delegates the push of a DOSetter<Color> to ToLua.Push. As with every Push_ helper here,
        // this method adds no wrapping of its own.
        ToLua.Push(L, o);
    }
}
