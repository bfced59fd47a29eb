/*
 * Lets Lua functions stand in for typed .NET delegates, so DOTween getters, setters, callbacks and
 * ease functions, as well as several Unity and System callbacks, can be written in Lua. For each
 * delegate type, a nested LuaDelegate subclass holds the Lua function and an optional self table.
 * Its Call or CallWithSelf method pushes self when needed, then the arguments, and runs the
 * function between BeginPCall and EndPCall. For delegates with a return value, it reads the result
 * from the slot just above the stack top saved before the call. A static factory for each type
 * picks which method to bind, based on func and flag, and returns a do-nothing delegate when func
 * is null. Most types also have Check_ and Push_ helpers that pass the concrete delegate type to
 * TypeChecker.CheckDelegateType and ToLua.Push.
 */
using System;
using LuaInterface;
using UnityEngine;
using DG.Tweening.Core;
using DG.Tweening;
using UnityEngine.Events;
using Unity.Collections;
using UnityEngine.SceneManagement;
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a DOTween getter that yields a Rect. The function reference and the self
/// table are held in fields inherited from LuaDelegate, and hasSelf records which constructor built
/// the instance.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
{
    /// <summary>
    /// True only for instances built with a self table, because the one-argument constructor clears
    /// it. Call reads it on every invocation to decide whether self goes onto the Lua stack ahead
    /// of the arguments.
    /// </summary>
    public bool hasSelf = true;
    /// <summary>
    /// Used by the factory when flag is false. This constructor never assigns self, and it clears
    /// hasSelf so that Call passes no receiver to Lua.
    /// </summary>
    public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    /// <summary>
    /// Leaves hasSelf at its initial true, so Call and CallWithSelf both pass self as the first Lua
    /// argument.
    /// </summary>
    public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public UnityEngine.Rect Call()
    {
        IntPtr L = func.GetLuaState();
        // The value returned here is kept in free and handed back to EndUnPack near the end, so
        // the Begin and End calls pair up within this one invocation.
        int free = ToLuaOut.BeginUnPack();
        // Stack height before anything is pushed for the call; the Rect returned by Lua is read
        // right above it. Example: with 2 values already on the stack, the result is read from
        // index 3.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        // Self is pushed before any argument, so the Lua side receives it as its first parameter,
        // as a colon-defined method expects.
        if (hasSelf) ToLua.Push(L, self);
        // ret starts as a zeroed Rect and is then filled through the out parameter of CheckObject.
        func.PCall(); UnityEngine.Rect ret = default(UnityEngine.Rect);
        // Reads the value at oldTop + 1 as a Rect. This happens before EndUnPack and EndPCall, so
        // the value is taken while the call is still open.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Bound by the factory when flag is true. It always pushes the self table first, so the Lua
    /// function receives self before the call's own arguments, as with a colon call.
    /// </summary>
    public UnityEngine.Rect CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        // Reads the result the same way as Call; the only difference between the two methods is
        // the unconditional self push just above.
        func.PCall(); UnityEngine.Rect ret = default(UnityEngine.Rect);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// The delegate returned here is bound to Call, not CallWithSelf. Call still checks hasSelf, so
    /// it passes self exactly when the instance was built with a table.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> CallBack()
    {
        return new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(Call);
    }

    /// <summary>
    /// Drops the references to the Lua function and the self table. Once this has run, invoking a
    /// delegate bound to this instance would dereference a null func in GetLuaState, so Destroy
    /// belongs after the last invocation.
    /// </summary>
    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Builds the DOGetter&lt;Rect&gt; for a Lua function, with three possible outcomes: a null
    /// func gives a stub, flag false binds Call on an instance without self, and flag true binds
    /// CallWithSelf on an instance that holds self.
    /// </summary>
    public static DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function, the Lua state is never touched, and the returned getter only
        // yields a default Rect.
        if (func == null)
        {
            return delegate ()
            {
                
                // default(Rect) has x, y, width and height all equal to 0.
                UnityEngine.Rect arg0 = default(UnityEngine.Rect);
                return arg0;
            };
        }
        else
        {
            // On this branch self is ignored, even when the caller passed a table.
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
                DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
                // Stores the MethodInfo of the bound method on the wrapper; it is Call on this
                // branch and CallWithSelf on the other.
                target.method = result.Method;
                return result;
            }
            else
            {
                // The wrapper keeps self, and the delegate targets CallWithSelf, which pushes self
                // on every invocation without consulting hasSelf.
                DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the Lua value at stack index pos can serve as a
    /// DOGetter&lt;Rect&gt;. Passing the delegate type explicitly lets one checker handle every
    /// type in this class.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Passes the delegate to the general ToLua.Push; this helper does no conversion specific to
    /// the type.
    /// </summary>
    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a DOTween setter taking a Rect. Nothing is read back from Lua, so unlike
/// the getter it saves no stack top.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
{
    /// <summary>
    /// Same role as in the getter wrapper: the field starts true and is cleared only by the
    /// one-argument constructor.
    /// </summary>
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Rect param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Two statements share this line. The self push is conditional and the Rect push always
        // runs, so Lua receives either (self, rect) or just (rect).
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, (UnityEngine.Rect)param0);
        // The setter returns nothing to C#, so any values the Lua function returns are never read
        // here.
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Rect param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Unconditional self push; the Rect follows as the second Lua argument.
        ToLua.Push(L, self);
        ToLua.Push(L, (UnityEngine.Rect)param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so whether self is passed depends on hasSelf.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> CallBack()
    {
        return new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for the Rect setter. It chooses among the same three outcomes as the getter factory:
    /// stub, Call without self, or CallWithSelf with self.
    /// </summary>
    public static DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub used when func is null; the Rect passed in is ignored and nothing reaches Lua.
            return delegate (UnityEngine.Rect param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: the wrapper carries no self, and hasSelf is false by construction.
                DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
                DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is stored and the delegate is bound to CallWithSelf.
                DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Type test for a DOSetter&lt;Rect&gt; candidate at stack index pos.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Pushes the setter through the general ToLua.Push overload.
    /// </summary>
    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Getter wrapper for RectOffset. RectOffset is a reference type, so this getter's default result
/// is null rather than a zeroed struct.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public UnityEngine.RectOffset Call()
    {
        IntPtr L = func.GetLuaState();
        // The BeginUnPack value is kept until EndUnPack, following the same pairing as every other
        // call in this class.
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // ret begins as null and is replaced by whatever CheckObject converts from index oldTop +
        // 1.
        func.PCall(); UnityEngine.RectOffset ret = default(UnityEngine.RectOffset);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public UnityEngine.RectOffset CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        // Saved before self is pushed, so self does not shift where the result is read. With
        // oldTop at 5, the result is still read from index 6.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        // Self goes onto the stack with no further arguments after it, since the getter has no
        // parameters.
        ToLua.Push(L, self);
        func.PCall(); UnityEngine.RectOffset ret = default(UnityEngine.RectOffset);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> CallBack()
    {
        return new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for DOGetter&lt;RectOffset&gt;; it branches on func and flag in the same way as the
    /// Rect getter factory.
    /// </summary>
    public static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate ()
            {
                
                // A null func produces a getter whose result is always null.
                UnityEngine.RectOffset arg0 = null;
                return arg0;
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: no self is kept, and the delegate is bound to Call.
                DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
                DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is kept, and the delegate is bound to CallWithSelf.
                DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the Lua value at index pos against DOGetter&lt;RectOffset&gt;.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Setter wrapper for RectOffset. The object is pushed with ToLua.Push and no cast, unlike the Rect
/// setter.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.RectOffset param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // The conditional self push and the unconditional RectOffset push share this line. A null
        // param0 is still passed to ToLua.Push, which decides how it appears in Lua.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        // No result is read after the call, because the setter's return type is void.
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.RectOffset param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Self comes first on every call through this method.
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so the self behaviour follows the constructor that was used.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> CallBack()
    {
        return new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for DOSetter&lt;RectOffset&gt;, with the usual stub, Call and CallWithSelf outcomes.
    /// </summary>
    public static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; it discards the RectOffset it receives.
            return delegate (UnityEngine.RectOffset param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
                DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is stored on the wrapper and pushed by CallWithSelf.
                DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against DOSetter&lt;RectOffset&gt;.
    /// </summary>
    static bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    static void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a DOTween callback that takes one int.
/// </summary>
class DG_Tweening_TweenCallback_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_TweenCallback_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // After the optional self, the int goes through lua_pushnumber, so Lua receives it as a
        // plain number: 42 arrives as 42.
        if (hasSelf) ToLua.Push(L, self); LuaDLL.lua_pushnumber(L, param0);
        // The callback returns void, so nothing is read from the stack after the call.
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // Same numeric push as in Call, placed after the self table.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public DG.Tweening.TweenCallback<int> CallBack()
    {
        return new DG.Tweening.TweenCallback<int>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for TweenCallback&lt;int&gt;; the int itself plays no part in choosing the branch.
    /// </summary>
    public static DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the int is ignored.
            return delegate (int param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: the wrapper holds only the function.
                DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
                DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the wrapper holds the function and self, and the delegate is bound to
                // CallWithSelf.
                DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
                DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against TweenCallback&lt;int&gt;.
    /// </summary>
    static bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
    }

    static void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a DOTween EaseFunction: four floats go in and one float comes back.
/// </summary>
class DG_Tweening_EaseFunction_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_EaseFunction_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_EaseFunction_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public float Call(float param0, float param1, float param2, float param3)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        // Saved before the function, self and the four floats are pushed, and passed to the read
        // that follows the call.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        // After the optional self, the four floats are pushed in parameter order, so Lua sees them
        // as its next four arguments in the same order.
        if (hasSelf) ToLua.Push(L, self); LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        LuaDLL.lua_pushnumber(L, param3);
        // Unlike the other getters, the float is read through
        // norvezo.Core.ToLuaOut.CheckValueType, called with 1 and the saved oldTop, rather than by
        // indexing oldTop + 1 directly.
        func.PCall(); float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        // EndUnPack runs only after the float has been read.
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public float CallWithSelf(float param0, float param1, float param2, float param3)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        // In CallWithSelf the first float follows self, so in Lua the four inputs are parameters
        // two to five.
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        LuaDLL.lua_pushnumber(L, param3);
        // Same read as in Call; the returned float depends only on the Lua function's result.
        func.PCall(); float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Bound to Call, so whether self is passed follows hasSelf.
    /// </summary>
    public DG.Tweening.EaseFunction CallBack()
    {
        return new DG.Tweening.EaseFunction(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for EaseFunction; it branches on func and flag like every other factory in this
    /// class.
    /// </summary>
    public static DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; none of the four inputs is read.
            return delegate (float param0, float param1, float param2, float param3)
            {
                
                // The stub returns 0 whatever the inputs are.
                float arg0 = default(float);
                return arg0;
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: the ease is bound to Call on a wrapper without self.
                DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func);
                DG.Tweening.EaseFunction result = new DG.Tweening.EaseFunction(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the ease is bound to CallWithSelf, which passes self before the four
                // floats.
                DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func, self);
                DG.Tweening.EaseFunction result = new DG.Tweening.EaseFunction(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against EaseFunction.
    /// </summary>
    static bool Check_DG_Tweening_EaseFunction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.EaseFunction), L, pos);
    }

    static void Push_DG_Tweening_EaseFunction(IntPtr L, DG.Tweening.EaseFunction o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a Camera.CameraCallback; the camera is passed on as the only argument
/// after an optional self.
/// </summary>
class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Camera_CameraCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Camera param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // The camera goes through ToLua.Push right after the optional self, so Lua gets (self,
        // camera) or just (camera).
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        // The callback is void, so any Lua return values go unread.
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Camera param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // Camera pushed after the unconditional self.
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.Camera.CameraCallback CallBack()
    {
        return new UnityEngine.Camera.CameraCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for Camera.CameraCallback; the outcome depends only on func and flag.
    /// </summary>
    public static UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the camera argument is ignored.
            return delegate (UnityEngine.Camera param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
                UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the wrapper keeps self for CallWithSelf.
                UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
                UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against Camera.CameraCallback.
    /// </summary>
    static bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    static void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a RectTransform.ReapplyDrivenProperties handler, which receives one
/// RectTransform.
/// </summary>
class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.RectTransform param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the RectTransform through ToLua.Push as the only delegate argument.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.RectTransform param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // The RectTransform follows self as Lua's second argument.
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties CallBack()
    {
        return new UnityEngine.RectTransform.ReapplyDrivenProperties(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for ReapplyDrivenProperties, with the same three outcomes as the other factories.
    /// </summary>
    public static UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; it does nothing with the RectTransform.
            return delegate (UnityEngine.RectTransform param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: no self; the delegate is bound to Call.
                UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
                UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
                UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against ReapplyDrivenProperties.
    /// </summary>
    static bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    static void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Application.AdvertisingIdentifierCallback, which takes a string, a
/// bool and a string.
/// </summary>
class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string param0, bool param1, string param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // After the optional self, the first string goes through ToLua.Push; the next two lines
        // supply the bool and the second string.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        // The bool uses lua_pushboolean, so Lua receives a true boolean rather than a number.
        LuaDLL.lua_pushboolean(L, param1);
        // The second string comes last, keeping the Lua argument order string, boolean, string.
        ToLua.Push(L, param2);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string param0, bool param1, string param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // With self first, the three delegate arguments become Lua parameters two to four.
        ToLua.Push(L, param0);
        LuaDLL.lua_pushboolean(L, param1);
        ToLua.Push(L, param2);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback CallBack()
    {
        return new UnityEngine.Application.AdvertisingIdentifierCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for AdvertisingIdentifierCallback; it branches on func and flag as elsewhere.
    /// </summary>
    public static UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; all three arguments are ignored.
            return delegate (string param0, bool param1, string param2)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
                UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is kept and pushed first by CallWithSelf.
                UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
                UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against AdvertisingIdentifierCallback.
    /// </summary>
    static bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    static void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Application.LowMemoryCallback, which has no arguments and no result.
/// </summary>
class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // The only possible Lua argument is self, pushed when hasSelf is true; otherwise the
        // function is called with nothing.
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // CallWithSelf always passes self, even though the delegate itself takes no parameters.
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback CallBack()
    {
        return new UnityEngine.Application.LowMemoryCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for LowMemoryCallback, with the usual three outcomes.
    /// </summary>
    public static UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; it has no body.
            return delegate ()
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: the Lua function will be called with no arguments.
                UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
                UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
                UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against LowMemoryCallback.
    /// </summary>
    static bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    static void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Application.LogCallback, which receives two strings and a LogType.
/// </summary>
class UnityEngine_Application_LogCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Application_LogCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string param0, string param1, UnityEngine.LogType param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the first string; the next two lines push the second string and the
        // LogType.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        // The LogType enum goes through ToLua.Push, which picks its Lua form.
        ToLua.Push(L, param2);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // With self first, the two strings and the LogType become Lua parameters two to four.
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        ToLua.Push(L, param2);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.Application.LogCallback CallBack()
    {
        return new UnityEngine.Application.LogCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for LogCallback; it branches on func and flag as elsewhere.
    /// </summary>
    public static UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the two strings and the LogType are discarded.
            return delegate (string param0, string param1, UnityEngine.LogType param2)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: a wrapper without self, bound to Call.
                UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
                UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
                UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against Application.LogCallback.
    /// </summary>
    static bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    static void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Action&lt;bool&gt;.
/// </summary>
class System_Action_bool_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_bool_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_bool_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(bool param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the bool through lua_pushboolean, so Lua receives a real boolean.
        if (hasSelf) ToLua.Push(L, self); LuaDLL.lua_pushboolean(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(bool param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // The bool follows the unconditional self.
        LuaDLL.lua_pushboolean(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public System.Action<bool> CallBack()
    {
        return new System.Action<bool>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for Action&lt;bool&gt;, with the same stub, Call and CallWithSelf outcomes.
    /// </summary>
    public static System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the bool is ignored.
            return delegate (bool param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                System_Action_bool_Event target = new System_Action_bool_Event(func);
                System.Action<bool> result = new System.Action<bool>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is stored for CallWithSelf.
                System_Action_bool_Event target = new System_Action_bool_Event(func, self);
                System.Action<bool> result = new System.Action<bool>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against Action&lt;bool&gt;.
    /// </summary>
    static bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
    }

    static void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a Func&lt;bool&gt;; it is the only wrapper here that reads a boolean
/// result.
/// </summary>
class System_Func_bool_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Func_bool_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Func_bool_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public bool Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        // The stack top is captured here, so the boolean is read at oldTop + 1 even when the
        // delegate runs while other values are on the stack.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // lua_toboolean applies Lua truth rules: only nil and false yield false, so a Lua function
        // returning 0 makes this delegate return true.
        func.PCall(); bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public bool CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        // Saved before self is pushed, as in Call, so the result is read at oldTop + 1 here too.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        // Same truth-rule read as in Call, after the self-only call.
        func.PCall(); bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public System.Func<bool> CallBack()
    {
        return new System.Func<bool>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for Func&lt;bool&gt;; it branches on func and flag as elsewhere.
    /// </summary>
    public static System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate ()
            {
                
                // With no Lua function the stub answers false, the default for bool.
                bool arg0 = default(bool);
                return arg0;
            };
        }
        else
        {
            if (!flag)
            {
                System_Func_bool_Event target = new System_Func_bool_Event(func);
                System.Func<bool> result = new System.Func<bool>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the predicate is bound to CallWithSelf.
                System_Func_bool_Event target = new System_Func_bool_Event(func, self);
                System.Func<bool> result = new System.Func<bool>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against Func&lt;bool&gt;.
    /// </summary>
    static bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
    }

    static void Push_System_Func_bool(IntPtr L, System.Func<bool> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Action taking a PhysicsScene and a NativeArray of
/// ModifiableContactPair.
/// </summary>
class System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair> param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the PhysicsScene through ToLua.Push.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        // The NativeArray goes through ToLua.PushValue, a different entry point from the
        // ToLua.Push used for the scene just before it.
        ToLua.PushValue(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair> param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        // The NativeArray comes third here, after self and the scene, and uses the same PushValue
        // call.
        ToLua.PushValue(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> CallBack()
    {
        return new System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for this two-argument Action, with the usual three outcomes.
    /// </summary>
    public static System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; its parameter names scene and pair do not affect the delegate
            // type, and both arguments are ignored.
            return delegate (UnityEngine.PhysicsScene scene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair> pair)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func);
                System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> result = new System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the wrapper keeps self for CallWithSelf.
                System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func, self);
                System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> result = new System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against this Action type.
    /// </summary>
    static bool Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>), L, pos);
    }

    static void Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an AudioClip.PCMReaderCallback, which receives a float array.
/// </summary>
class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(float[] param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // After the optional self, the array goes through LuaDLL.tolua_pusharray. No code after
        // PCall reads anything back into param0.
        if (hasSelf) ToLua.Push(L, self); LuaDLL.tolua_pusharray(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(float[] param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // The array follows the unconditional self.
        LuaDLL.tolua_pusharray(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback CallBack()
    {
        return new UnityEngine.AudioClip.PCMReaderCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for PCMReaderCallback; it branches on func and flag as elsewhere.
    /// </summary>
    public static UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the array is left as the caller passed it.
            return delegate (float[] param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
                UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is stored and pushed ahead of the array.
                UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
                UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against PCMReaderCallback.
    /// </summary>
    static bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    static void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an AudioClip.PCMSetPositionCallback, which receives one int.
/// </summary>
class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the int as a Lua number through lua_pushnumber.
        if (hasSelf) ToLua.Push(L, self); LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // The int follows the unconditional self.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback CallBack()
    {
        return new UnityEngine.AudioClip.PCMSetPositionCallback(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for PCMSetPositionCallback, with the same three outcomes as the others.
    /// </summary>
    public static UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the int is ignored.
            return delegate (int param0)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
                UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
                UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against PCMSetPositionCallback.
    /// </summary>
    static bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    static void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as an Action&lt;AsyncOperation&gt;.
/// </summary>
class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.AsyncOperation param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the AsyncOperation through ToLua.Push.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.AsyncOperation param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // AsyncOperation follows the unconditional self.
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> CallBack()
    {
        return new System.Action<UnityEngine.AsyncOperation>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for Action&lt;AsyncOperation&gt;; it branches on func and flag as elsewhere.
    /// </summary>
    public static System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; the operation argument, named ops here, is ignored.
            return delegate (UnityEngine.AsyncOperation ops)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
                System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: self is stored for CallWithSelf.
                System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
                System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at index pos against Action&lt;AsyncOperation&gt;.
    /// </summary>
    static bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }

    static void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }
}
public static partial class DelegateFactoryImpl {
/// <summary>
/// Wraps a Lua function as a UnityAction taking a Scene and a LoadSceneMode.
/// </summary>
class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        // Optional self, then the Scene; the LoadSceneMode is pushed on the next line, so Lua
        // receives them in delegate order.
        if (hasSelf) ToLua.Push(L, self); ToLua.Push(L, param0);
        // The LoadSceneMode enum goes through ToLua.Push, which picks its Lua form.
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        // With self first, the Scene and the mode become Lua parameters two and three.
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Bound to Call, so hasSelf decides whether self is passed.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> CallBack()
    {
        return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(Call);
    }

    public void Destroy()
    {
        func = null;
        self = null;
    }
}
    /// <summary>
    /// Factory for this UnityAction: a stub for a null func, Call without self when flag is false,
    /// and CallWithSelf with self when flag is true.
    /// </summary>
    public static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub for a null func; it ignores both the scene and the mode.
            return delegate (UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
            {
                
            };
        }
        else
        {
            if (!flag)
            {
                // flag false: the wrapper holds only the function, so Lua receives just the scene
                // and the mode.
                UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
                UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true: the wrapper holds self, which CallWithSelf pushes ahead of the scene
                // and the mode.
                UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
                UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
                // Records the MethodInfo of CallWithSelf on the wrapper, as every factory branch
                // does for its bound method.
                target.method = result.Method;
                return result;
            }
        }
    }
}
