/*
 * Turns Lua callbacks into UnityAction<bool> delegates and into ExecuteEvents.EventFunction
 * delegates for pointer move, enter, exit, down, up and click, and for the
 * initialize-potential-drag, begin-drag, drag and end-drag handlers. It also checks for and pushes
 * those delegate types, plus UnityAction<int>, across the Lua stack. Each factory takes the same
 * path: a null function yields a do-nothing delegate. Otherwise a per-type wrapper object holds
 * the LuaFunction, plus the LuaTable when flag is true, and the returned delegate is bound to that
 * wrapper's Call or CallWithSelf. No state is shared between the methods; every call builds its
 * own wrapper.
 */
using System;
using LuaInterface;
public partial class DelegateFactoryImpl
{
    /// <summary>
    /// Tests whether the Lua value at stack index pos can be taken as a UnityAction&lt;int&gt;; the
    /// decision is left entirely to TypeChecker.CheckDelegateType with the closed generic type as
    /// the target.
    /// </summary>
    static bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int>), L, pos);
    }

    /// <summary>
    /// Places an existing UnityAction&lt;int&gt; onto the Lua stack of state L; this method adds no
    /// conversion or wrapping of its own, so whatever ToLua.Push does for a delegate applies here.
    /// </summary>
    static void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;bool&gt; that forwards to func; flag chooses whether self is kept
    /// and passed along. Example: func = f, self = t, flag = true binds CallWithSelf on a wrapper
    /// holding f and t, while flag = false with the same t binds Call and t is dropped.
    /// </summary>
    static public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function still produces a real delegate whose body ignores its bool and returns,
        // so a caller always gets a non-null value it can invoke or subscribe without a null
        // check; a new no-op instance is allocated on each such call.
        if (func == null)
        {
            return new UnityEngine.Events.UnityAction<bool>((a0) => { return; });
        }
        // In this branch self is never passed to the wrapper, so any table supplied alongside flag
        // = false has no effect on the result.
        if (flag == false)
        {
            // The wrapper object owns the LuaFunction reference for the delegate's lifetime; the
            // returned delegate's target is this instance.
            var ed = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> result = new UnityEngine.Events.UnityAction<bool>(ed.Call);
            // Stores the MethodInfo of the bound wrapper method (here Call) back on the wrapper,
            // which can only be done after the delegate exists because result.Method is read from
            // it.
            ed.method = result.Method;
            return result;
        }
        else
        {
            // With flag true the wrapper is built with both func and self, and the delegate is
            // bound to CallWithSelf instead of Call.
            var ed = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> result = new UnityEngine.Events.UnityAction<bool>(ed.CallWithSelf);
            // Same write-back as the other branch, but result.Method now names CallWithSelf, so
            // the stored method reflects which binding was chosen.
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether stack slot pos holds something usable as a UnityAction&lt;bool&gt;; like the
    /// other Check_ methods it returns the checker's answer unchanged.
    /// </summary>
    static bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }

    /// <summary>
    /// Pushes a UnityAction&lt;bool&gt; onto L through the shared ToLua.Push overload; a delegate
    /// made by the factory above goes through this same path.
    /// </summary>
    static void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates the delegate the event system invokes for IPointerMoveHandler targets, routing the
    /// call to func; the same flag and self rules as the bool factory apply.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // The null-function fallback takes both EventFunction arguments, the handler and the event
        // data, and discards them, so an event dispatched through it does nothing.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>((a0, a1) => { return; });
        }
        // Only the flag value selects the branch; self is not examined, so flag = true with a null
        // self still takes the CallWithSelf path.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>(ed.Call);
            // Written after construction because the MethodInfo comes from the finished delegate;
            // here it records Call.
            ed.method = result.Method;
            return result;
        }
        else
        {
            // The self-carrying wrapper is bound to CallWithSelf, so the Lua side receives the
            // table as well as the handler arguments.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegates the type test for EventFunction&lt;IPointerMoveHandler&gt; at index pos to
    /// TypeChecker, passing the exact closed generic type.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>), L, pos);
    }

    /// <summary>
    /// Hands the move-handler delegate to ToLua.Push unchanged.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Pointer-enter counterpart of the move factory; the result is an
    /// EventFunction&lt;IPointerEnterHandler&gt; backed by the enter-specific wrapper type.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Returns a fresh no-op delegate rather than null when there is no Lua function.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>((a0, a1) => { return; });
        }
        // flag false: the wrapper receives only func, and self is ignored.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // flag true: func and self go to the wrapper, and CallWithSelf becomes the delegate
            // target.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for EventFunction&lt;IPointerEnterHandler&gt; at stack index pos, answered by
    /// TypeChecker.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the enter-handler delegate onto L via ToLua.Push.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces an EventFunction&lt;IPointerExitHandler&gt; tied to func through the exit-specific
    /// wrapper, following the same three-way choice of no-op, Call or CallWithSelf.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Without a function, the exit event still gets a callable delegate that takes no action.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>((a0, a1) => { return; });
        }
        // Selects the plain Call binding, which does not hand a self table to Lua.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // Selects the CallWithSelf binding so that self travels with each exit event.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// TypeChecker decides whether slot pos matches EventFunction&lt;IPointerExitHandler&gt;.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the exit-handler delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps func as an EventFunction&lt;IPointerDownHandler&gt;; a separate wrapper object is made
    /// on each call, so two calls with the same func give distinct delegates.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func gives a delegate that ignores both arguments instead of a null reference.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>((a0, a1) => { return; });
        }
        // Plain binding: self plays no part in the result.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // Self binding: the table passed here is fixed into the wrapper at creation time.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks slot pos against EventFunction&lt;IPointerDownHandler&gt; via TypeChecker.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the down-handler delegate onto L without further processing.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Pointer-up version of the factory; the returned EventFunction&lt;IPointerUpHandler&gt; calls
    /// into Lua through its wrapper.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // The up event still receives a valid delegate when func is null; it simply returns.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>((a0, a1) => { return; });
        }
        // flag false: only func is captured, and result.Method will name Call.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // flag true: func and self are captured, and result.Method will name CallWithSelf.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for EventFunction&lt;IPointerUpHandler&gt; at index pos.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the up-handler delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the click-handler delegate from func with the same null, Call and CallWithSelf
    /// branches as the other pointer factories.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing Lua function produces a click delegate that does nothing.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>((a0, a1) => { return; });
        }
        // No self table is kept in this branch.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // The self table is kept here and supplied on every invocation through CallWithSelf.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// TypeChecker decides whether slot pos holds an EventFunction&lt;IPointerClickHandler&gt;.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the click-handler delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Turns func into an EventFunction&lt;IInitializePotentialDragHandler&gt;, the first of the
    /// four drag-related factories that share the pointer factories' structure.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // When func is null the potential-drag delegate discards its handler and event-data
        // arguments.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>((a0, a1) => { return; });
        }
        // Binds Call, so Lua receives the event without self.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // Binds CallWithSelf, so Lua receives self along with the event.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for EventFunction&lt;IInitializePotentialDragHandler&gt; at stack index pos.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the potential-drag delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates the begin-drag delegate; the wrapper it builds is specific to
    /// EventFunction&lt;IBeginDragHandler&gt;.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // A no-op delegate stands in for a null function, so begin-drag dispatch has something to
        // invoke.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>((a0, a1) => { return; });
        }
        // Plain branch: the delegate targets the wrapper's Call.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // Self branch: the delegate targets CallWithSelf on a wrapper holding both func and
            // self.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether slot pos is an EventFunction&lt;IBeginDragHandler&gt;.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the begin-drag delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates the per-frame drag delegate for IDragHandler, with the same branching on func and
    /// flag.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a drag delegate that returns immediately for every event.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>((a0, a1) => { return; });
        }
        // flag false: self is not stored.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // flag true: self is stored and passed through CallWithSelf.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for EventFunction&lt;IDragHandler&gt; at index pos.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the drag delegate onto L.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates the end-drag delegate for IEndDragHandler, the last factory in this set, built the
    /// same way as the others.
    /// </summary>
    static public UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler> UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Without a function, end-drag dispatch reaches a delegate that ignores its arguments.
        if (func == null)
        {
            return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>((a0, a1) => { return; });
        }
        // Call binding, so no self table is passed.
        if (flag == false)
        {
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event(func);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>(ed.Call);
            ed.method = result.Method;
            return result;
        }
        else
        {
            // CallWithSelf binding, so the supplied self is passed on every call.
            UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event ed = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler_Event(func, self);
            UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler> result = new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>(ed.CallWithSelf);
            ed.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// TypeChecker decides whether slot pos holds an EventFunction&lt;IEndDragHandler&gt;.
    /// </summary>
    static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>), L, pos);
    }

    /// <summary>
    /// Pushes the end-drag delegate onto L through ToLua.Push.
    /// </summary>
    static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler> o)
    {
        ToLua.Push(L, o);
    }
}
