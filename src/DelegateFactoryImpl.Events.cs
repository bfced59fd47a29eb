/*
 * Wraps Lua functions as typed .NET delegates, so DOTween, Spine, Cinemachine, uGUI, TextMeshPro
 * and networking code can call back into Lua. Each nested *_Event class keeps the Lua function and
 * an optional self table in fields inherited from LuaDelegate. Its Call and CallWithSelf methods
 * push the C# arguments, run the function in protected mode and convert a result back when the
 * signature has one. Every call uses one bracket: BeginUnPack, a stack-top snapshot for
 * value-returning signatures, BeginPCall, the pushes, PCall, the result read, EndUnPack, then
 * EndPCall. The static factories near the end choose between the two methods from a flag, and they
 * substitute a do-nothing delegate for a null function.
 */
using System;
using LuaInterface;

/// <summary>
/// The wrappers behind the delegate factories in the other DelegateFactoryImpl files and the
/// factories named by Register that no other part defines, in the form of
/// Lua_UnityEngine.DelegateFactory.cs. Call pushes self first only when the wrapper was built with
/// one; CallWithSelf, which the factories bind when a self table is given, always pushes it, so a
/// Lua method receives self as with a colon call. A result is read from oldTop + 1, the first value
/// the function returned.
/// </summary>
public static partial class DelegateFactoryImpl
{
/// <summary>
/// Backs DOGetter&lt;Color&gt;: a Lua call with no tween arguments whose returned value is
/// converted to a Color.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
{
    /// <summary>
    /// Starts true, so the two-argument constructor, which never touches it, leaves it set; only
    /// the function-only constructor clears it.
    /// </summary>
    public bool hasSelf = true;
    /// <summary>
    /// Function-only form: self is never assigned here, and hasSelf is cleared so Call pushes
    /// nothing before PCall.
    /// </summary>
    public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    /// <summary>
    /// With a table supplied, hasSelf keeps its true initializer, so for this wrapper Call and
    /// CallWithSelf push the same values.
    /// </summary>
    public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Takes its LuaState from the function itself, so the delegate works with whichever state owns
    /// func rather than a global one.
    /// </summary>
    public UnityEngine.Color Call()
    {
        IntPtr L = func.GetLuaState();
        // The value returned by BeginUnPack is held in free and handed back to EndUnPack after the
        // result is read, pairing the two calls around the Lua invocation.
        int free = ToLuaOut.BeginUnPack();
        // Recorded before BeginPCall and before anything for this call is pushed; the result read
        // after PCall is located relative to this height.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Color ret = default(UnityEngine.Color);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        // Teardown mirrors setup: EndUnPack releases what BeginUnPack returned, then EndPCall
        // closes what BeginPCall opened.
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Bound when a self table is given; the Lua function receives self and nothing else.
    /// </summary>
    public UnityEngine.Color CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Color ret = default(UnityEngine.Color);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapts a Lua function to DOGetter&lt;Quaternion&gt; and reads the rotation it returns with
/// ToLua.CheckObject.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
{
    public bool hasSelf = true;
    /// <summary>
    /// Chosen when no table accompanies the function; clearing hasSelf here is the only difference
    /// from the two-argument form.
    /// </summary>
    public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Same bracket as the Color getter. The conversion happens after PCall while the returned
    /// values are still on the stack, and before either End call.
    /// </summary>
    public UnityEngine.Quaternion Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        // Taken before BeginPCall; the result index is computed from this value.
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Quaternion ret = default(UnityEngine.Quaternion);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Pushes self unconditionally, so it behaves the same whatever hasSelf holds.
    /// </summary>
    public UnityEngine.Quaternion CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Quaternion ret = default(UnityEngine.Quaternion);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Serves DOGetter&lt;Vector2&gt;. The Lua function takes no tween arguments and must return a
/// value that CheckObject accepts as a Vector2.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Every invocation runs a full protected Lua call with its own BeginUnPack and EndUnPack pair;
    /// nothing is cached between calls.
    /// </summary>
    public UnityEngine.Vector2 Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector2 ret = default(UnityEngine.Vector2);
        // Read between PCall and EndUnPack, the only window in which the call's results are
        // handled here.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// The body is identical to Call except that the self push has no hasSelf test.
    /// </summary>
    public UnityEngine.Vector2 CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector2 ret = default(UnityEngine.Vector2);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Wraps a Lua function as DOGetter&lt;Vector3&gt;.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
{
    /// <summary>
    /// Public and mutable: changing it after construction switches Call between pushing self and
    /// pushing nothing.
    /// </summary>
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Snapshot the top, open the call, push an optional self, run, convert, then close in reverse
    /// order; skipping EndUnPack or EndPCall would leave the pair opened above unbalanced.
    /// </summary>
    public UnityEngine.Vector3 Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector3 ret = default(UnityEngine.Vector3);
        // The Vector3 is filled through the out parameter of CheckObject.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public UnityEngine.Vector3 CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector3 ret = default(UnityEngine.Vector3);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;Vector4&gt; adapter; the flow matches the Vector2 and Vector3 getters apart from the
/// result type.
/// </summary>
class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// The only value that can precede PCall is self, since the getter has no parameters.
    /// </summary>
    public UnityEngine.Vector4 Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector4 ret = default(UnityEngine.Vector4);
        // Conversion runs while the returned values are still on the stack, between PCall and
        // EndUnPack.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public UnityEngine.Vector4 CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        UnityEngine.Vector4 ret = default(UnityEngine.Vector4);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Backs DOGetter&lt;double&gt;. Unlike the struct getters, it reads its number through
/// norvezo.Core.ToLuaOut.CheckValueType instead of ToLua.CheckObject.
/// </summary>
class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// A double needs no narrowing on the way back, unlike the float and int getters below.
    /// </summary>
    public double Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        // Given the literal 1 and the saved oldTop rather than an absolute index.
        double ret = norvezo.Core.ToLuaOut.CheckValueType<double>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Identical to Call except for the unconditional self push.
    /// </summary>
    public double CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        double ret = norvezo.Core.ToLuaOut.CheckValueType<double>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;float&gt; adapter. The Lua result ends up narrowed to a float, so a Lua 0.1 comes
/// back as the nearest float, 0.100000001490116.
/// </summary>
class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Unlike a setter, it captures oldTop, because a value comes back.
    /// </summary>
    public float Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        // CheckValueType<float> does the reading and narrowing in one step, before EndUnPack runs.
        float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public float CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;int&gt; adapter; the Lua number returned is converted by CheckValueType&lt;int&gt;.
/// </summary>
class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// With no parameters, the only possible push before PCall is self.
    /// </summary>
    public int Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        // Read while the call's results are still present, just after PCall.
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Always places self ahead of the call, even on a wrapper whose hasSelf is false.
    /// </summary>
    public int CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;long&gt; adapter reading its result with CheckValueType&lt;long&gt;. The matching
/// setter pushes longs with tolua_pushint64, so the two directions use different routines.
/// </summary>
class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Same bracket as the other numeric getters; only the type argument of CheckValueType differs.
    /// </summary>
    public long Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        long ret = norvezo.Core.ToLuaOut.CheckValueType<long>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public long CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        long ret = norvezo.Core.ToLuaOut.CheckValueType<long>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;string&gt; adapter. The result is read with ToLua.CheckString, not the value-type
/// helper used by the numeric getters.
/// </summary>
class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// BeginUnPack is called before the stack snapshot, as in every getter here.
    /// </summary>
    public string Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        // Read with CheckString while the returned string is still on the stack, before EndUnPack
        // and EndPCall run.
        string ret = ToLua.CheckString(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public string CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        string ret = ToLua.CheckString(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;uint&gt; adapter; the Lua result is converted with CheckValueType&lt;uint&gt;.
/// </summary>
class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Same sequence as the int getter, with uint as the target type.
    /// </summary>
    public uint Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        uint ret = norvezo.Core.ToLuaOut.CheckValueType<uint>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public uint CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        uint ret = norvezo.Core.ToLuaOut.CheckValueType<uint>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// DOGetter&lt;ulong&gt; adapter. It reads with CheckValueType&lt;ulong&gt;, while its setter
/// counterpart pushes through tolua_pushint64 after a cast to long.
/// </summary>
class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// The result conversion is done entirely inside CheckValueType&lt;ulong&gt;; this method only
    /// brackets it.
    /// </summary>
    public ulong Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        func.PCall();
        ulong ret = norvezo.Core.ToLuaOut.CheckValueType<ulong>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public ulong CallWithSelf()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        func.PCall();
        ulong ret = norvezo.Core.ToLuaOut.CheckValueType<ulong>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Backs DOSetter&lt;Color&gt;: the tween calls it with each new Color. Nothing comes back, so no
/// stack top is saved.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Arguments are pushed after BeginPCall and after the optional self, so the Color is always
    /// the last argument the function receives.
    /// </summary>
    public void Call(UnityEngine.Color param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The ToLua.Push overload is chosen at compile time from param0's static type, Color.
        ToLua.Push(L, param0);
        func.PCall();
        // EndUnPack comes before EndPCall, mirroring BeginUnPack having been called before
        // BeginPCall.
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// Pushes self, then the Color, so the Lua function receives (self, color).
    /// </summary>
    public void CallWithSelf(UnityEngine.Color param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;Quaternion&gt; adapter that forwards each rotation to Lua with ToLua.Push.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Void: any values the Lua function returns are ignored, since nothing is read after PCall.
    /// </summary>
    public void Call(UnityEngine.Quaternion param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Quaternion param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;Vector2&gt; adapter; it uses the same bracket as the Color setter with a Vector2
/// pushed last.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// One protected Lua call per invocation; nothing in the method stores the vector.
    /// </summary>
    public void Call(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;Vector3&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Called with the current Vector3. Lua sees one argument, or two when self comes first.
    /// </summary>
    public void Call(UnityEngine.Vector3 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Vector3 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;Vector4&gt; adapter; it pushes the vector with ToLua.Push after the optional self.
/// </summary>
class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// No oldTop snapshot: setters never read results.
    /// </summary>
    public void Call(UnityEngine.Vector4 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Vector4 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;double&gt; adapter. The double goes straight to lua_pushnumber rather than through
/// ToLua.Push.
/// </summary>
class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(double param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Passed unchanged, so Lua sees exactly the value the tween computed.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(double param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;float&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The float widens to double for lua_pushnumber, so 0.1f arrives in Lua as
        // 0.100000001490116, not 0.1.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;int&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // int converts to double implicitly. Every int is exactly representable, so -2147483648
        // arrives unchanged.
        LuaDLL.lua_pushnumber(L, param0);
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
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;long&gt; adapter. It passes the full 64-bit value to tolua_pushint64 instead of
/// converting to double, where 9007199254740993 would round to 9007199254740992.
/// </summary>
class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(long param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The (long) cast changes nothing here, since param0 is already a long.
        LuaDLL.tolua_pushint64(L, (long)param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(long param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.tolua_pushint64(L, (long)param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;string&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Strings go through the raw lua_pushstring call, not ToLua.Push.
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;uint&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(uint param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // uint widens to double exactly, so 4294967295 arrives as 4294967295.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(uint param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// DOSetter&lt;ulong&gt; adapter.
/// </summary>
class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(ulong param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // In the default unchecked context the cast keeps the bits. Values up to long.MaxValue
        // pass unchanged, while 18446744073709551615 reaches tolua_pushint64 as -1.
        LuaDLL.tolua_pushint64(L, (long)param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(ulong param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.tolua_pushint64(L, (long)param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Backs TweenCallback, a void, parameterless delegate, so the Lua function gets either nothing or
/// just self.
/// </summary>
class DG_Tweening_TweenCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public DG_Tweening_TweenCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Neither oldTop nor a result read is needed, because the delegate returns void.
    /// </summary>
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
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
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapts a Lua function to Network.TcpChannel.OnRevDataDelegate, which hands Lua nine ints, a
/// string and a LuaByteBuffer on every call.
/// </summary>
class Network_TcpChannel_OnRevDataDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Network_TcpChannel_OnRevDataDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Network_TcpChannel_OnRevDataDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Parameters are pushed in declaration order, so in Lua they are arguments 1 to 11, or 2 to 12
    /// when self is pushed first.
    /// </summary>
    public void Call(int param0, int param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, string param9, LuaByteBuffer param10)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Each int becomes a Lua number via lua_pushnumber; ints fit a double exactly, so no value
        // changes.
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        LuaDLL.lua_pushnumber(L, param3);
        LuaDLL.lua_pushnumber(L, param4);
        LuaDLL.lua_pushnumber(L, param5);
        LuaDLL.lua_pushnumber(L, param6);
        LuaDLL.lua_pushnumber(L, param7);
        LuaDLL.lua_pushnumber(L, param8);
        // param9 goes through lua_pushstring, as the other string parameters in this file do.
        LuaDLL.lua_pushstring(L, param9);
        // The LuaByteBuffer is pushed with ToLua.Push, so the overload chosen for that type
        // decides how the bytes reach Lua.
        ToLua.Push(L, param10);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    /// <summary>
    /// The same eleven pushes as Call, preceded by self.
    /// </summary>
    public void CallWithSelf(int param0, int param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, string param9, LuaByteBuffer param10)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        LuaDLL.lua_pushnumber(L, param3);
        LuaDLL.lua_pushnumber(L, param4);
        LuaDLL.lua_pushnumber(L, param5);
        LuaDLL.lua_pushnumber(L, param6);
        LuaDLL.lua_pushnumber(L, param7);
        LuaDLL.lua_pushnumber(L, param8);
        LuaDLL.lua_pushstring(L, param9);
        ToLua.Push(L, param10);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Wraps a Lua function as Spine's MeshGeneratorDelegate and passes the MeshGeneratorBuffers object
/// through ToLua.Push.
/// </summary>
class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Void delegate: nothing is read back after PCall.
    /// </summary>
    public void Call(Spine.Unity.MeshGeneratorBuffers param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for SkeletonRenderer.SkeletonRendererDelegate. The SkeletonRenderer argument is the only
/// value pushed besides an optional self.
/// </summary>
class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Each invocation is a separate protected Lua call with its own unpack bracket.
    /// </summary>
    public void Call(Spine.Unity.SkeletonRenderer param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Spine's UpdateBonesDelegate. The argument is typed as the ISkeletonAnimation
/// interface, so ToLua.Push receives it through that static type.
/// </summary>
class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Lua gets the animation object as its only argument, or as its second when self is present.
    /// </summary>
    public void Call(Spine.Unity.ISkeletonAnimation param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapts a Lua function to a plain System.Action.
/// </summary>
class System_Action_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// The simplest bracket in the file: no arguments, no result, only the optional self.
    /// </summary>
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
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
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;TMP_TextInfo&gt;; it pushes the text info object after any self.
/// </summary>
class System_Action_TMPro_TMP_TextInfo_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_TMPro_TMP_TextInfo_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_TMPro_TMP_TextInfo_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// The text info is pushed as one object argument; no fields are unpacked here.
    /// </summary>
    public void Call(TMPro.TMP_TextInfo param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(TMPro.TMP_TextInfo param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;PointerEventData&gt;; the event data object is pushed with ToLua.Push.
/// </summary>
class System_Action_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// One protected Lua call per event passed to the delegate.
    /// </summary>
    public void Call(UnityEngine.EventSystems.PointerEventData param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;Font&gt;.
/// </summary>
class System_Action_UnityEngine_Font_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_Font_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_Font_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Pushes the Font as the delegate's single argument.
    /// </summary>
    public void Call(UnityEngine.Font param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Font param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;GameObject&gt;, pushing the object through ToLua.Push.
/// </summary>
class System_Action_UnityEngine_GameObject_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_GameObject_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;GameObject, GameObject&gt;.
/// </summary>
class System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // param0 is pushed before param1, so Lua sees them in C# parameter order.
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;IMultipartFormSection&gt;; each form section is pushed with its interface
/// as the static type.
/// </summary>
class System_Action_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Networking.IMultipartFormSection param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;float&gt;; the float reaches Lua as a widened double.
/// </summary>
class System_Action_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // 1.5f is exact and arrives as 1.5, while 0.3f arrives as 0.300000011920929.
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;int&gt;; the int becomes a Lua number.
/// </summary>
class System_Action_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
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
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;int, GameObject&gt;, mixing a raw number push with an object push.
/// </summary>
class System_Action_int_UnityEngine_GameObject_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_int_UnityEngine_GameObject_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_int_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0, UnityEngine.GameObject param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The int goes first via lua_pushnumber, then the GameObject via ToLua.Push.
        LuaDLL.lua_pushnumber(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(int param0, UnityEngine.GameObject param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;object&gt;.
/// </summary>
class System_Action_object_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_object_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_object_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(object param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Overload resolution sees only the static type object; any dispatch on the runtime type
        // happens inside ToLua.Push.
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(object param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Action&lt;string&gt;; the text is pushed with lua_pushstring.
/// </summary>
class System_Action_string_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_string_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_string_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Comparison&lt;IMultipartFormSection&gt;. The Lua function compares two sections and
/// returns an int that CheckValueType&lt;int&gt; reads: negative, zero or positive, as a Comparison
/// requires.
/// </summary>
class System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Both sections are pushed in argument order, x then y, before PCall.
    /// </summary>
    public int Call(UnityEngine.Networking.IMultipartFormSection param0, UnityEngine.Networking.IMultipartFormSection param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        // The int is read after PCall and before the unpack and call are closed.
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public int CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0, UnityEngine.Networking.IMultipartFormSection param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Comparison&lt;int&gt;. Lua returns -1, for example, when the first int should sort
/// before the second.
/// </summary>
class System_Comparison_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Comparison_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Comparison_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public int Call(int param0, int param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Both ints become Lua numbers exactly, so comparing them in Lua loses nothing.
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public int CallWithSelf(int param0, int param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        int ret = norvezo.Core.ToLuaOut.CheckValueType<int>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Func&lt;LogType, object, bool&gt;; the Lua answer becomes a bool by Lua truth rules.
/// </summary>
class System_Func_UnityEngine_LogType_object_bool_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public bool Call(UnityEngine.LogType param0, object param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The LogType enum goes through ToLua.Push, so it reaches Lua however the enum overload
        // represents it.
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        // lua_toboolean is true for every value except nil and false. A returned 0 or empty string
        // counts as true, and returning nothing counts as false.
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public bool CallWithSelf(UnityEngine.LogType param0, object param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Func&lt;float, float&gt;. The argument is widened to a Lua number, and the Lua
/// result is narrowed back through CheckValueType&lt;float&gt;.
/// </summary>
class System_Func_float_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Func_float_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Func_float_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public float Call(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        // Returning 2.5 yields 2.5f exactly, while 0.1 becomes 0.100000001490116f.
        float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public float CallWithSelf(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        float ret = norvezo.Core.ToLuaOut.CheckValueType<float>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Func&lt;int, string, TMP_SpriteAsset&gt;. Lua gets the int and the string and
/// returns a sprite asset, read back with ToLua.CheckObject.
/// </summary>
class System_Func_int_string_TMPro_TMP_SpriteAsset_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Func_int_string_TMPro_TMP_SpriteAsset_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Func_int_string_TMPro_TMP_SpriteAsset_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public TMPro.TMP_SpriteAsset Call(int param0, string param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The int is pushed before the string, matching the parameter order.
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        func.PCall();
        TMPro.TMP_SpriteAsset ret = default(TMPro.TMP_SpriteAsset);
        // The asset is taken from the stack before EndUnPack and EndPCall.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public TMPro.TMP_SpriteAsset CallWithSelf(int param0, string param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        func.PCall();
        TMPro.TMP_SpriteAsset ret = default(TMPro.TMP_SpriteAsset);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Predicate&lt;IMultipartFormSection&gt;; the section is pushed and the first result
/// is read with lua_toboolean.
/// </summary>
class System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public bool Call(UnityEngine.Networking.IMultipartFormSection param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        // A function that returns nil or nothing makes the predicate false; any table, number or
        // string makes it true.
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public bool CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Predicate&lt;int&gt;.
/// </summary>
class System_Predicate_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Predicate_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Predicate_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public bool Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        // Truthiness, not type, decides the result, so returning 0 gives true.
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public bool CallWithSelf(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Predicate&lt;string&gt;; the candidate string is pushed with lua_pushstring.
/// </summary>
class System_Predicate_string_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Predicate_string_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Predicate_string_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public bool Call(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        // Returning false or nil rejects the string; anything else accepts it.
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public bool CallWithSelf(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        bool ret = LuaDLL.lua_toboolean(L, oldTop + 1);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for TMP_InputField.OnValidateInput. Lua receives a string, an int and a char, and
/// returns a value read with CheckValueType&lt;char&gt;.
/// </summary>
class TMPro_TMP_InputField_OnValidateInput_Event : LuaDelegate
{
    public bool hasSelf = true;
    public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public char Call(string param0, int param1, char param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        // The char converts implicitly to its UTF-16 code unit as a double, so 'A' arrives in Lua
        // as the number 65, not a one-character string.
        LuaDLL.lua_pushnumber(L, param2);
        func.PCall();
        char ret = norvezo.Core.ToLuaOut.CheckValueType<char>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    /// <summary>
    /// Same three pushes as Call, with self always first, so Lua sees (self, text, int, code).
    /// </summary>
    public char CallWithSelf(string param0, int param1, char param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        func.PCall();
        char ret = norvezo.Core.ToLuaOut.CheckValueType<char>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for Canvas.WillRenderCanvases, a parameterless void delegate.
/// </summary>
class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Nothing is pushed except an optional self, and nothing is read back.
    /// </summary>
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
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
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for ExecuteEvents.EventFunction&lt;IBeginDragHandler&gt;: the handler and the
/// BaseEventData are pushed in that order.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// param1 is statically BaseEventData, so that is the type ToLua.Push is bound for, even when
    /// the runtime object is a derived event class.
    /// </summary>
    public void Call(UnityEngine.EventSystems.IBeginDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IBeginDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;ICancelHandler&gt; adapter; handler first, event data second.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Void delegate: the Lua function's return values are not read.
    /// </summary>
    public void Call(UnityEngine.EventSystems.ICancelHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.ICancelHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IDeselectHandler&gt; adapter with the same two pushes.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IDeselectHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IDeselectHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IDragHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// Runs one protected Lua call per invocation; no result is read because the delegate is void.
    /// </summary>
    public void Call(UnityEngine.EventSystems.IDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IDropHandler&gt; adapter. Lua sees (handler, eventData), or (self, handler,
/// eventData) when self is pushed.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IDropHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IDropHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IEndDragHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IEndDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IEndDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IInitializePotentialDragHandler&gt; adapter, pushing the handler through its
/// interface type.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IInitializePotentialDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IInitializePotentialDragHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IMoveHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IMoveHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IMoveHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerClickHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    /// <summary>
    /// The handler is pushed with its interface as the static type; how its concrete type shows in
    /// Lua depends on what ToLua.Push makes of the object at run time.
    /// </summary>
    public void Call(UnityEngine.EventSystems.IPointerClickHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerClickHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerDownHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IPointerDownHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerDownHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerEnterHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IPointerEnterHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerEnterHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerExitHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IPointerExitHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerExitHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerMoveHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IPointerMoveHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerMoveHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IPointerUpHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IPointerUpHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IPointerUpHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IScrollHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IScrollHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IScrollHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;ISelectHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.ISelectHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.ISelectHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;ISubmitHandler&gt; adapter.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.ISubmitHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.ISubmitHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// EventFunction&lt;IUpdateSelectedHandler&gt; adapter; handler, then event data, as in the other
/// event functions.
/// </summary>
class UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.EventSystems.IUpdateSelectedHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.EventSystems.IUpdateSelectedHandler param0, UnityEngine.EventSystems.BaseEventData param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction, the parameterless void delegate that UnityEvent listeners use.
/// </summary>
class UnityEngine_Events_UnityAction_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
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
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;Scene&gt;; the Scene struct is pushed through ToLua.Push.
/// </summary>
class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.SceneManagement.Scene param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;Scene, Scene&gt;; the two scenes are pushed in parameter order.
/// </summary>
class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;SpriteRenderer&gt;.
/// </summary>
class UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.SpriteRenderer param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.SpriteRenderer param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;Vector2&gt;.
/// </summary>
class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;bool&gt;.
/// </summary>
class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(bool param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // Pushed as a real Lua boolean, not as 0 or 1, so in Lua `if value then` behaves as in C#.
        LuaDLL.lua_pushboolean(L, param0);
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
        LuaDLL.lua_pushboolean(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;float&gt;; the value is widened to double, as in the other float
/// pushes.
/// </summary>
class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(float param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;int&gt;.
/// </summary>
class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_int_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(int param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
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
        LuaDLL.lua_pushnumber(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for UnityAction&lt;string&gt;.
/// </summary>
class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Events_UnityAction_string_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for Font.FontTextureRebuildCallback, which is parameterless and void.
/// </summary>
class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call()
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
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
        ToLua.Push(L, self);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

/// <summary>
/// Adapter for InputField.OnValidateInput, with the same marshalling as the TextMeshPro variant.
/// The string, int and char are pushed, with the char pushed as a number, and a char comes back
/// through CheckValueType&lt;char&gt;.
/// </summary>
class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public char Call(string param0, int param1, char param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        // A char such as '\n' arrives in Lua as the number 10.
        LuaDLL.lua_pushnumber(L, param2);
        func.PCall();
        char ret = norvezo.Core.ToLuaOut.CheckValueType<char>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public char CallWithSelf(string param0, int param1, char param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushstring(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        LuaDLL.lua_pushnumber(L, param2);
        func.PCall();
        char ret = norvezo.Core.ToLuaOut.CheckValueType<char>(L, 1, oldTop);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

/// <summary>
/// Adapter for AnimationState.TrackEntryDelegate; the TrackEntry is pushed as the only argument.
/// </summary>
class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(Spine.TrackEntry param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.TrackEntry param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Builds a TrackEntryDelegate from a Lua function. flag, not self, chooses the binding: when
    /// flag is false, self is ignored and the function-only wrapper is used.
    /// </summary>
    public static Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function yields a delegate that does nothing, so callers can invoke the
            // result without a null check.
            return delegate (Spine.TrackEntry param0) { };
        }
        if (!flag)
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.Call);
            // Stores the MethodInfo of the bound Call on the wrapper. It can only be set after the
            // delegate exists, because it comes from result.Method.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag set, self is kept on the wrapper and CallWithSelf is bound.
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Has the same (IntPtr, int) to bool shape as the check hooks assigned to TypeTraits in the
    /// enum wraps.
    /// </summary>
    static bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }

    static void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for TrackEntryEventDelegate: pushes the TrackEntry, then the Spine Event.
/// </summary>
class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(Spine.TrackEntry param0, Spine.Event param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        ToLua.Push(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for TrackEntryEventDelegate with the same three-way choice: null function, plain
    /// wrapper or self wrapper.
    /// </summary>
    public static Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty delegate must match the two-parameter signature, even though it ignores
            // both parameters.
            return delegate (Spine.TrackEntry param0, Spine.Event param1) { };
        }
        if (!flag)
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }

    static void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for SkeletonRenderer.InstructionDelegate, which takes a SkeletonRendererInstruction
/// argument.
/// </summary>
class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(Spine.Unity.SkeletonRendererInstruction param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for InstructionDelegate; when flag is false only func is used.
    /// </summary>
    public static Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (Spine.Unity.SkeletonRendererInstruction param0) { };
        }
        if (!flag)
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
    }

    static void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for CinemachineFreeLook.CreateRigDelegate. Lua receives the FreeLook, a string and a
/// virtual camera, and must return a CinemachineVirtualCamera.
/// </summary>
class Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public Cinemachine.CinemachineVirtualCamera Call(Cinemachine.CinemachineFreeLook param0, string param1, Cinemachine.CinemachineVirtualCamera param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        // The string sits between two object pushes; it uses lua_pushstring, while the cameras use
        // ToLua.Push.
        LuaDLL.lua_pushstring(L, param1);
        ToLua.Push(L, param2);
        func.PCall();
        Cinemachine.CinemachineVirtualCamera ret = default(Cinemachine.CinemachineVirtualCamera);
        // The returned camera is converted with ToLua.CheckObject while the call's results are
        // still on the stack.
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public Cinemachine.CinemachineVirtualCamera CallWithSelf(Cinemachine.CinemachineFreeLook param0, string param1, Cinemachine.CinemachineVirtualCamera param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        ToLua.Push(L, param2);
        func.PCall();
        Cinemachine.CinemachineVirtualCamera ret = default(Cinemachine.CinemachineVirtualCamera);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

    /// <summary>
    /// Unlike the void factories, the null-function fallback here must return a value.
    /// </summary>
    public static Cinemachine.CinemachineFreeLook.CreateRigDelegate Cinemachine_CinemachineFreeLook_CreateRigDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // For a null func, every call of the stub returns default(CinemachineVirtualCamera),
            // which is null.
            return delegate (Cinemachine.CinemachineFreeLook param0, string param1, Cinemachine.CinemachineVirtualCamera param2) { return default(Cinemachine.CinemachineVirtualCamera); };
        }
        if (!flag)
        {
            Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event target = new Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event(func);
            Cinemachine.CinemachineFreeLook.CreateRigDelegate result = new Cinemachine.CinemachineFreeLook.CreateRigDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event target = new Cinemachine_CinemachineFreeLook_CreateRigDelegate_Event(func, self);
            Cinemachine.CinemachineFreeLook.CreateRigDelegate result = new Cinemachine.CinemachineFreeLook.CreateRigDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Cinemachine_CinemachineFreeLook_CreateRigDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineFreeLook.CreateRigDelegate), L, pos);
    }

    static void Push_Cinemachine_CinemachineFreeLook_CreateRigDelegate(IntPtr L, Cinemachine.CinemachineFreeLook.CreateRigDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for CinemachineFreeLook.DestroyRigDelegate, taking a GameObject.
/// </summary>
class Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for DestroyRigDelegate; the null case gives a no-op that takes a GameObject.
    /// </summary>
    public static Cinemachine.CinemachineFreeLook.DestroyRigDelegate Cinemachine_CinemachineFreeLook_DestroyRigDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.GameObject param0) { };
        }
        if (!flag)
        {
            Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event target = new Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event(func);
            Cinemachine.CinemachineFreeLook.DestroyRigDelegate result = new Cinemachine.CinemachineFreeLook.DestroyRigDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event target = new Cinemachine_CinemachineFreeLook_DestroyRigDelegate_Event(func, self);
            Cinemachine.CinemachineFreeLook.DestroyRigDelegate result = new Cinemachine.CinemachineFreeLook.DestroyRigDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Cinemachine_CinemachineFreeLook_DestroyRigDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineFreeLook.DestroyRigDelegate), L, pos);
    }

    static void Push_Cinemachine_CinemachineFreeLook_DestroyRigDelegate(IntPtr L, Cinemachine.CinemachineFreeLook.DestroyRigDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for CinemachineVirtualCamera.CreatePipelineDelegate; it returns a Transform read from
/// Lua.
/// </summary>
class Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public UnityEngine.Transform Call(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        // The component array goes through tolua_pusharray, not ToLua.Push, and counts as one Lua
        // argument.
        LuaDLL.tolua_pusharray(L, param2);
        func.PCall();
        UnityEngine.Transform ret = default(UnityEngine.Transform);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }

    public UnityEngine.Transform CallWithSelf(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        int oldTop = LuaDLL.lua_gettop(L);
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        LuaDLL.tolua_pusharray(L, param2);
        func.PCall();
        UnityEngine.Transform ret = default(UnityEngine.Transform);
        ToLua.CheckObject(L, oldTop + 1, out ret);
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
        return ret;
    }
}

    /// <summary>
    /// Factory for CreatePipelineDelegate, following the same flag rule as the others.
    /// </summary>
    public static Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // For a null func, every call returns default(Transform), which is null.
            return delegate (Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) { return default(UnityEngine.Transform); };
        }
        if (!flag)
        {
            Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func);
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func, self);
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), L, pos);
    }

    static void Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for CinemachineVirtualCamera.DestroyPipelineDelegate, taking a GameObject.
/// </summary>
class Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.GameObject param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for DestroyPipelineDelegate; the null fallback ignores its GameObject.
    /// </summary>
    public static Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.GameObject param0) { };
        }
        if (!flag)
        {
            Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func, self);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), L, pos);
    }

    static void Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for NativeShare.ShareResultCallback. The ShareResult enum is pushed with ToLua.Push and
/// the string with lua_pushstring.
/// </summary>
class NativeShare_ShareResultCallback_Event : LuaDelegate
{
    public bool hasSelf = true;
    public NativeShare_ShareResultCallback_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public NativeShare_ShareResultCallback_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(NativeShare.ShareResult param0, string param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(NativeShare.ShareResult param0, string param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushstring(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for ShareResultCallback; a null function yields a callback that ignores both the
    /// result and the string.
    /// </summary>
    public static NativeShare.ShareResultCallback NativeShare_ShareResultCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (NativeShare.ShareResult param0, string param1) { };
        }
        if (!flag)
        {
            NativeShare_ShareResultCallback_Event target = new NativeShare_ShareResultCallback_Event(func);
            NativeShare.ShareResultCallback result = new NativeShare.ShareResultCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            NativeShare_ShareResultCallback_Event target = new NativeShare_ShareResultCallback_Event(func, self);
            NativeShare.ShareResultCallback result = new NativeShare.ShareResultCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_NativeShare_ShareResultCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(NativeShare.ShareResultCallback), L, pos);
    }

    static void Push_NativeShare_ShareResultCallback(IntPtr L, NativeShare.ShareResultCallback o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for Action&lt;PlayableDirector&gt;.
/// </summary>
class System_Action_UnityEngine_Playables_PlayableDirector_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Playables.PlayableDirector param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Playables.PlayableDirector param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Creates a new wrapper and delegate on every call, so two calls with the same function give
    /// delegates with different targets. They do not compare equal, which matters when removing a
    /// handler with -=.
    /// </summary>
    public static System.Action<UnityEngine.Playables.PlayableDirector> System_Action_UnityEngine_Playables_PlayableDirector(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Playables.PlayableDirector param0) { };
        }
        if (!flag)
        {
            System_Action_UnityEngine_Playables_PlayableDirector_Event target = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func);
            System.Action<UnityEngine.Playables.PlayableDirector> result = new System.Action<UnityEngine.Playables.PlayableDirector>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_Playables_PlayableDirector_Event target = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func, self);
            System.Action<UnityEngine.Playables.PlayableDirector> result = new System.Action<UnityEngine.Playables.PlayableDirector>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), L, pos);
    }

    static void Push_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, System.Action<UnityEngine.Playables.PlayableDirector> o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for Action&lt;Vector2&gt;; the struct is pushed through ToLua.Push.
/// </summary>
class System_Action_UnityEngine_Vector2_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_UnityEngine_Vector2_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Vector2 param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for Action&lt;Vector2&gt;. With flag true and self null, CallWithSelf is still
    /// bound, because the flag alone decides.
    /// </summary>
    public static System.Action<UnityEngine.Vector2> System_Action_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Vector2 param0) { };
        }
        if (!flag)
        {
            System_Action_UnityEngine_Vector2_Event target = new System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> result = new System.Action<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_Vector2_Event target = new System_Action_UnityEngine_Vector2_Event(func, self);
            System.Action<UnityEngine.Vector2> result = new System.Action<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_System_Action_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2>), L, pos);
    }

    static void Push_System_Action_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for Action&lt;string[]&gt;; the array is pushed whole with tolua_pusharray.
/// </summary>
class System_Action_strings_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_strings_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_strings_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(string[] param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The whole array is one push, so Lua receives one argument whatever the array's length,
        // including for an empty array.
        LuaDLL.tolua_pusharray(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(string[] param0)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.tolua_pusharray(L, param0);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for Action&lt;string[]&gt;; the null fallback accepts and ignores the array.
    /// </summary>
    public static System.Action<string[]> System_Action_strings(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (string[] param0) { };
        }
        if (!flag)
        {
            System_Action_strings_Event target = new System_Action_strings_Event(func);
            System.Action<string[]> result = new System.Action<string[]>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_strings_Event target = new System_Action_strings_Event(func, self);
            System.Action<string[]> result = new System.Action<string[]>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_System_Action_strings(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string[]>), L, pos);
    }

    static void Push_System_Action_strings(IntPtr L, System.Action<string[]> o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for LoopScrollRect.ProvideDataDelegate: the Transform, then the int.
/// </summary>
class UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event : LuaDelegate
{
    public bool hasSelf = true;
    public UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(UnityEngine.Transform param0, int param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        ToLua.Push(L, param0);
        // The int becomes a Lua number after the Transform, so Lua sees (transform, n).
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(UnityEngine.Transform param0, int param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        ToLua.Push(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>
    /// Factory for ProvideDataDelegate; the null fallback ignores both arguments.
    /// </summary>
    public static UnityEngine.UI.LoopScrollRect.ProvideDataDelegate UnityEngine_UI_LoopScrollRect_ProvideDataDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Transform param0, int param1) { };
        }
        if (!flag)
        {
            UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event target = new UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event(func);
            UnityEngine.UI.LoopScrollRect.ProvideDataDelegate result = new UnityEngine.UI.LoopScrollRect.ProvideDataDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event target = new UnityEngine_UI_LoopScrollRect_ProvideDataDelegate_Event(func, self);
            UnityEngine.UI.LoopScrollRect.ProvideDataDelegate result = new UnityEngine.UI.LoopScrollRect.ProvideDataDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    static bool Check_UnityEngine_UI_LoopScrollRect_ProvideDataDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LoopScrollRect.ProvideDataDelegate), L, pos);
    }

    static void Push_UnityEngine_UI_LoopScrollRect_ProvideDataDelegate(IntPtr L, UnityEngine.UI.LoopScrollRect.ProvideDataDelegate o)
    {
        ToLua.Push(L, o);
    }

/// <summary>
/// Adapter for Action&lt;float, float&gt;; both floats are widened to double and pushed in order.
/// </summary>
class System_Action_float_float_Event : LuaDelegate
{
    public bool hasSelf = true;
    public System_Action_float_float_Event(LuaFunction func)
    {
        this.func = func;
        this.hasSelf = false;
    }
    public System_Action_float_float_Event(LuaFunction func, LuaTable self)
    {
        this.func = func; this.self = self;
    }
    public void Call(float param0, float param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        if (hasSelf) ToLua.Push(L, self);
        // The pair (0.25f, 1f) arrives in Lua as 0.25 and 1, both exact.
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }

    public void CallWithSelf(float param0, float param1)
    {
        IntPtr L = func.GetLuaState();
        int free = ToLuaOut.BeginUnPack();
        func.BeginPCall();
        ToLua.Push(L, self);
        LuaDLL.lua_pushnumber(L, param0);
        LuaDLL.lua_pushnumber(L, param1);
        func.PCall();
        ToLuaOut.EndUnPack(free);
        func.EndPCall();
    }
}

    /// <summary>The progress callback of DownloadHandlerFileRange.New(path, www, progress).</summary>
    public static System.Action<float, float> System_Action_float_float(LuaFunction func, LuaTable self, bool flag)
    {
        // The null case returns a no-op that takes two floats.
        if (func == null)
        {
            return delegate (float param0, float param1) { };
        }
        if (!flag)
        {
            System_Action_float_float_Event target = new System_Action_float_float_Event(func);
            System.Action<float, float> result = new System.Action<float, float>(target.Call);
            // method is set from result.Method after construction, as in the other factories.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_float_float_Event target = new System_Action_float_float_Event(func, self);
            System.Action<float, float> result = new System.Action<float, float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
}
