/*
 * Turns Lua functions into typed .NET delegates for a fixed set of signatures: plain and Unity
 * actions, int and string predicates, an int comparison, GameObject, string and pointer-event
 * callbacks, a sprite lookup, a log filter, and DOTween getters and setters. Each signature gets a
 * factory, a checker and a pusher. Each factory builds one of three delegates: a no-op that
 * returns the type's default when no function is given, one bound to the wrapper's Call, or one
 * bound to CallWithSelf that also carries a Lua table. Check methods ask TypeChecker whether a Lua
 * stack slot fits the delegate type, and Push methods hand a delegate back to Lua through ToLua.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public partial class DelegateFactoryImpl
{
    /// <summary>
    /// Builds an Action that runs a Lua function. With a null func it returns an empty lambda and
    /// ignores both self and flag. Otherwise flag chooses between the plain wrapper, which drops
    /// self, and the wrapper that keeps self. Every call makes a new wrapper object, so two calls
    /// with the same func give delegates that are not equal, because their targets differ. Keep the
    /// returned instance if it must later be removed from an event.
    /// </summary>
    public static Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        Action fn;
        // A null func still yields a callable delegate, so callers can invoke the result without a
        // null check. Invoking it does nothing.
        if (func == null)
            fn = () => { };
        else if (!flag)
        {
            // With flag false only func reaches the wrapper, so any self argument is discarded
            // here.
            DelegateFactoryImpl.System_Action_Event fnEvent = new DelegateFactoryImpl.System_Action_Event(func);
            fn = new Action(fnEvent.Call);
            // The wrapper receives the MethodInfo of the delegate just built, which is its own
            // Call method. This step must follow the delegate's creation, because fn.Method is
            // read from that delegate.
            fnEvent.method = fn.Method;
        }
        else
        {
            // With flag true the table travels with the function and the delegate binds to
            // CallWithSelf instead of Call. The two branches differ only in the constructor
            // arguments and the bound method.
            DelegateFactoryImpl.System_Action_Event fnEvent = new DelegateFactoryImpl.System_Action_Event(func, self);
            fn = new Action(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    /// <summary>
    /// Reports whether the value at stack index pos of Lua state L can be used as an Action. The
    /// decision is left entirely to TypeChecker.CheckDelegateType with the exact delegate type.
    /// </summary>
    private static bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action), L, pos);
    }

    private static void Push_System_Action(IntPtr L, Action o)
    {
        // The cast makes the compile-time type Delegate, so overload resolution picks ToLua's
        // Delegate overload rather than a more specific one.
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a UnityAction with the same three branches as System_Action. Unity events and UI
    /// listeners take this type. C# delegate types are not interchangeable even when their
    /// signatures match, so an Action built above cannot be passed where a UnityAction is expected
    /// without wrapping it.
    /// </summary>
    public static UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        UnityAction fn;
        if (func == null)
            fn = () => { };
        else if (!flag)
        {
            DelegateFactoryImpl.UnityEngine_Events_UnityAction_Event fnEvent = new DelegateFactoryImpl.UnityEngine_Events_UnityAction_Event(func);
            fn = new UnityAction(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.UnityEngine_Events_UnityAction_Event fnEvent = new DelegateFactoryImpl.UnityEngine_Events_UnityAction_Event(func, self);
            fn = new UnityAction(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        // The only difference from the Action checker is the type passed in, so the result depends
        // on how TypeChecker treats UnityAction.
        return TypeChecker.CheckDelegateType(typeof(UnityAction), L, pos);
    }

    private static void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityAction o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a Predicate&lt;int&gt;. The fallback answers false for every input. For example,
    /// List&lt;int&gt;.FindAll with it returns an empty list and Exists returns false, whatever the
    /// list holds.
    /// </summary>
    public static Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        Predicate<int> fn;
        if (func == null)
            fn = (int param0) => {
                return false;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Predicate_int_Event fnEvent = new DelegateFactoryImpl.System_Predicate_int_Event(func);
            // Call must match Predicate<int> exactly, taking an int and returning bool, for this
            // delegate construction to compile.
            fn = new Predicate<int>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Predicate_int_Event fnEvent = new DelegateFactoryImpl.System_Predicate_int_Event(func, self);
            fn = new Predicate<int>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        // Uses the closed generic type Predicate<int>, so a slot judged for Predicate<string> is
        // checked separately.
        return TypeChecker.CheckDelegateType(typeof(Predicate<int>), L, pos);
    }

    private static void Push_System_Predicate_int(IntPtr L, Predicate<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds an Action&lt;int&gt;. The fallback accepts the int and ends at once.
    /// </summary>
    public static Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        Action<int> fn;
        if (func == null)
            fn = (int param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_int_Event fnEvent = new DelegateFactoryImpl.System_Action_int_Event(func);
            fn = new Action<int>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_int_Event fnEvent = new DelegateFactoryImpl.System_Action_int_Event(func, self);
            // Self-carrying variant. The int argument still goes through CallWithSelf, and self is
            // held by the wrapper rather than passed per call.
            fn = new Action<int>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<int>), L, pos);
    }

    private static void Push_System_Action_int(IntPtr L, Action<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a Comparison&lt;int&gt;. The fallback returns 0 for every pair, which reports all
    /// values as equal. List&lt;int&gt;.Sort is not a stable sort, so sorting [3, 1, 2] with it
    /// does not guarantee any particular resulting order.
    /// </summary>
    public static Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        Comparison<int> fn;
        if (func == null)
            fn = (int param0, int param1) => {
                return 0;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Comparison_int_Event fnEvent = new DelegateFactoryImpl.System_Comparison_int_Event(func);
            fn = new Comparison<int>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Comparison_int_Event fnEvent = new DelegateFactoryImpl.System_Comparison_int_Event(func, self);
            // A Lua comparison bound here must answer for any two ints the sort asks about. Sign
            // alone carries the meaning: negative, zero or positive.
            fn = new Comparison<int>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<int>), L, pos);
    }

    private static void Push_System_Comparison_int(IntPtr L, Comparison<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds DOTween's parameterless TweenCallback, the type DOTween uses for tween events such as
    /// completion. The fallback does nothing when fired.
    /// </summary>
    public static TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        TweenCallback fn;
        if (func == null)
            fn = () => { };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_TweenCallback_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_TweenCallback_Event(func);
            fn = new TweenCallback(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_TweenCallback_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_TweenCallback_Event(func, self);
            fn = new TweenCallback(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TweenCallback), L, pos);
    }

    private static void Push_DG_Tweening_TweenCallback(IntPtr L, TweenCallback o)
    {
        // Pushes through the same Delegate overload as every other pusher here, so no pusher has
        // TweenCallback-specific handling.
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds an Action&lt;GameObject&gt; that passes its argument to Lua. The fallback discards
    /// the argument, and nothing in this factory inspects it, including a null GameObject.
    /// </summary>
    public static Action<GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        Action<GameObject> fn;
        if (func == null)
            fn = (UnityEngine.GameObject param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_GameObject_Event(func);
            fn = new Action<GameObject>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_GameObject_Event(func, self);
            fn = new Action<GameObject>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<GameObject>), L, pos);
    }

    private static void Push_System_Action_UnityEngine_GameObject(IntPtr L, Action<GameObject> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Two-argument form with the int first and the GameObject second. The checker below uses the
    /// same order, and Action&lt;GameObject, int&gt; would be a different type.
    /// </summary>
    public static Action<int, GameObject> System_Action_int_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        Action<int, GameObject> fn;
        if (func == null)
            fn = (int param0, UnityEngine.GameObject param1) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_int_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_int_UnityEngine_GameObject_Event(func);
            fn = new Action<int, GameObject>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_int_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_int_UnityEngine_GameObject_Event(func, self);
            // The self-carrying form binds CallWithSelf, which must take (int, GameObject) to
            // match this delegate type.
            fn = new Action<int, GameObject>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_int_UnityEngine_GameObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<int, GameObject>), L, pos);
    }

    private static void Push_System_Action_int_UnityEngine_GameObject(IntPtr L, Action<int, GameObject> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Both parameters are GameObjects, so their meaning to the callee depends only on position.
    /// The fallback ignores both.
    /// </summary>
    public static Action<GameObject, GameObject> System_Action_UnityEngine_GameObject_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        Action<GameObject, GameObject> fn;
        if (func == null)
            fn = (UnityEngine.GameObject param0, UnityEngine.GameObject param1) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event(func);
            fn = new Action<GameObject, GameObject>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_GameObject_UnityEngine_GameObject_Event(func, self);
            fn = new Action<GameObject, GameObject>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_UnityEngine_GameObject_UnityEngine_GameObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<GameObject, GameObject>), L, pos);
    }

    private static void Push_System_Action_UnityEngine_GameObject_UnityEngine_GameObject(IntPtr L, Action<GameObject, GameObject> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds an Action&lt;string&gt;. The fallback ignores the string, null or empty alike.
    /// </summary>
    public static Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        Action<string> fn;
        if (func == null)
            fn = (string param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_string_Event fnEvent = new DelegateFactoryImpl.System_Action_string_Event(func);
            fn = new Action<string>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_string_Event fnEvent = new DelegateFactoryImpl.System_Action_string_Event(func, self);
            // As in every factory here, the self table is captured once at creation and is not
            // chosen per invocation.
            fn = new Action<string>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<string>), L, pos);
    }

    private static void Push_System_Action_string(IntPtr L, Action<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Adapts a Lua function to a callback that takes Unity's PointerEventData, the object UI event
    /// handlers receive for clicks and drags. The fallback ignores the event.
    /// </summary>
    public static Action<PointerEventData> System_Action_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag)
    {
        Action<PointerEventData> fn;
        if (func == null)
            fn = (UnityEngine.EventSystems.PointerEventData param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Action_UnityEngine_EventSystems_PointerEventData_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_EventSystems_PointerEventData_Event(func);
            fn = new Action<PointerEventData>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Action_UnityEngine_EventSystems_PointerEventData_Event fnEvent = new DelegateFactoryImpl.System_Action_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            fn = new Action<PointerEventData>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Action_UnityEngine_EventSystems_PointerEventData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<PointerEventData>), L, pos);
    }

    private static void Push_System_Action_UnityEngine_EventSystems_PointerEventData(IntPtr L, Action<PointerEventData> o)
    {
        // Pushes the delegate as a plain Delegate, the same way as every other signature in this
        // class.
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a Func that maps an int and a string to a TextMeshPro sprite asset. TMPro is named in
    /// full because it has no using directive here. The fallback returns null for every pair, so a
    /// caller using it as a lookup gets no asset.
    /// </summary>
    public static Func<int, string, TMPro.TMP_SpriteAsset> System_Func_int_string_TMPro_TMP_SpriteAsset(LuaFunction func, LuaTable self, bool flag)
    {
        Func<int, string, TMPro.TMP_SpriteAsset> fn;
        if (func == null)
            fn = (int param0, string param1) => {
                return null;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Func_int_string_TMPro_TMP_SpriteAsset_Event fnEvent = new DelegateFactoryImpl.System_Func_int_string_TMPro_TMP_SpriteAsset_Event(func);
            fn = new Func<int, string, TMPro.TMP_SpriteAsset>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Func_int_string_TMPro_TMP_SpriteAsset_Event fnEvent = new DelegateFactoryImpl.System_Func_int_string_TMPro_TMP_SpriteAsset_Event(func, self);
            // CallWithSelf here must return a TMP_SpriteAsset, so it differs from the action
            // wrappers in producing a value.
            fn = new Func<int, string, TMPro.TMP_SpriteAsset>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Func_int_string_TMPro_TMP_SpriteAsset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Func<int, string, TMPro.TMP_SpriteAsset>), L, pos);
    }

    private static void Push_System_Func_int_string_TMPro_TMP_SpriteAsset(IntPtr L, Func<int, string, TMPro.TMP_SpriteAsset> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a Predicate&lt;string&gt;. The fallback returns false for every string, so Array.Find
    /// with it returns null, the default for string, and FindIndex returns -1.
    /// </summary>
    public static Predicate<string> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
    {
        Predicate<string> fn;
        if (func == null)
            fn = (string param0) => {
                return false;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Predicate_string_Event fnEvent = new DelegateFactoryImpl.System_Predicate_string_Event(func);
            fn = new Predicate<string>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Predicate_string_Event fnEvent = new DelegateFactoryImpl.System_Predicate_string_Event(func, self);
            fn = new Predicate<string>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Predicate_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<string>), L, pos);
    }

    private static void Push_System_Predicate_string(IntPtr L, Predicate<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Builds a Func&lt;LogType, object, bool&gt; taking a Unity log type and an arbitrary object.
    /// The fallback answers false for every combination, Error, Warning, Log or any other value.
    /// </summary>
    public static Func<LogType, object, bool> System_Func_UnityEngine_LogType_object_bool(LuaFunction func, LuaTable self, bool flag)
    {
        Func<LogType, object, bool> fn;
        if (func == null)
            fn = (UnityEngine.LogType param0, object param1) => {
                return false;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.System_Func_UnityEngine_LogType_object_bool_Event fnEvent = new DelegateFactoryImpl.System_Func_UnityEngine_LogType_object_bool_Event(func);
            fn = new Func<LogType, object, bool>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.System_Func_UnityEngine_LogType_object_bool_Event fnEvent = new DelegateFactoryImpl.System_Func_UnityEngine_LogType_object_bool_Event(func, self);
            fn = new Func<LogType, object, bool>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_System_Func_UnityEngine_LogType_object_bool(IntPtr L, int pos)
    {
        // The generic argument order, LogType then object then bool, must match the factory's
        // delegate exactly for the type check to concern the same type.
        return TypeChecker.CheckDelegateType(typeof(Func<LogType, object, bool>), L, pos);
    }

    private static void Push_System_Func_UnityEngine_LogType_object_bool(IntPtr L, Func<LogType, object, bool> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Getter half of a DOTween float tween. DOTween.To reads the start value through a getter and
    /// writes each step through a setter, such as the one built by DG_Tweening_Core_DOSetter_float.
    /// The fallback returns 0.0f, so a tween built on it starts from 0.
    /// </summary>
    public static DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        DOGetter<float> fn;
        if (func == null)
            fn = () => {
                return 0.0f;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_float_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_float_Event(func);
            fn = new DOGetter<float>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_float_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_float_Event(func, self);
            fn = new DOGetter<float>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<float>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DOGetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Setter half for floats. The fallback ignores every value, so a tween using it still advances
    /// its timing but writes nowhere.
    /// </summary>
    public static DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        DOSetter<float> fn;
        if (func == null)
            fn = (float param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_float_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_float_Event(func);
            fn = new DOSetter<float>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_float_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_float_Event(func, self);
            // The self-carrying setter lets a Lua method receive each tweened float along with its
            // table, through the wrapper.
            fn = new DOSetter<float>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<float>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DOSetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Double getter. The fallback returns 0.0, the double counterpart of the float getter's
    /// default.
    /// </summary>
    public static DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        DOGetter<double> fn;
        if (func == null)
            fn = () => {
                return 0.0;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_double_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_double_Event(func);
            fn = new DOGetter<double>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_double_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_double_Event(func, self);
            fn = new DOGetter<double>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<double>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DOGetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Double setter. The fallback ignores each value. It pairs with the double getter in the same
    /// way the float pair does.
    /// </summary>
    public static DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        DOSetter<double> fn;
        if (func == null)
            fn = (double param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_double_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_double_Event(func);
            fn = new DOSetter<double>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_double_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_double_Event(func, self);
            fn = new DOSetter<double>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<double>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DOSetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Int getter. The fallback returns 0, so an int tween on it starts from 0.
    /// </summary>
    public static DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        DOGetter<int> fn;
        if (func == null)
            fn = () => {
                return 0;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_int_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_int_Event(func);
            fn = new DOGetter<int>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_int_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_int_Event(func, self);
            fn = new DOGetter<int>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<int>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DOGetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Int setter. The fallback ignores each value it is given.
    /// </summary>
    public static DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        DOSetter<int> fn;
        if (func == null)
            fn = (int param0) => {
                return;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_int_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_int_Event(func);
            fn = new DOSetter<int>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOSetter_int_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOSetter_int_Event(func, self);
            fn = new DOSetter<int>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<int>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DOSetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Unsigned getter. The fallback returns 0U, the smallest uint, so a tween starting from it
    /// cannot begin below zero.
    /// </summary>
    public static DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        DOGetter<uint> fn;
        if (func == null)
            fn = () => {
                return 0U;
            };
        else if (!flag)
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_uint_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_uint_Event(func);
            fn = new DOGetter<uint>(fnEvent.Call);
            fnEvent.method = fn.Method;
        }
        else
        {
            DelegateFactoryImpl.DG_Tweening_Core_DOGetter_uint_Event fnEvent = new DelegateFactoryImpl.DG_Tweening_Core_DOGetter_uint_Event(func, self);
            fn = new DOGetter<uint>(fnEvent.CallWithSelf);
            fnEvent.method = fn.Method;
        }
        return fn;
    }

    private static bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        // The last checker in this class, it compares against DOGetter<uint> rather than
        // DOGetter<int>, so int and uint getters are told apart by type.
        return TypeChecker.CheckDelegateType(typeof(DOGetter<uint>), L, pos);
    }

    private static void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DOGetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
}
