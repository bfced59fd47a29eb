/*
 * Turns Lua functions into typed .NET delegates: Unity UI event-dispatch callbacks, a
 * sprite-renderer action, a float-to-float function and three Spine skeleton callbacks. It also
 * lets the Lua bridge check and push values of those delegate types. Each delegate type gets three
 * static members that work as a set. A public factory wraps a LuaFunction, optionally with a
 * LuaTable receiver, in a per-type wrapper object and returns a delegate bound to one of that
 * wrapper's methods. A Check method asks TypeChecker whether the Lua stack value at a given
 * position fits the delegate type, and a Push method hands a delegate to ToLua.Push. The factories
 * share no state and each call builds a fresh wrapper.
 */
using System;
using LuaInterface;
public partial class DelegateFactoryImpl
{
/// <summary>
/// Builds an EventFunction for drop handlers from a Lua function. Every path returns a non-null
/// delegate: an empty one when func is null, otherwise one bound to a new wrapper around func.
/// Example: with func set and flag false, self is ignored even if non-null and the result calls the
/// wrapper's Call; with flag true the same func yields a delegate bound to CallWithSelf.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler(LuaFunction func, LuaTable self, bool flag)
    {
    // A null func still yields a delegate that accepts the handler and event data and does
    // nothing. Code that invokes the result therefore needs no null check.
    if (func == null)
        return delegate(UnityEngine.EventSystems.IDropHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    // Only flag decides which wrapper method the delegate binds to; self is not inspected here.
    // With flag true and a null self, the null table is passed into the wrapper unchanged.
    if (!flag)
    {
        // This wrapper is given only the function, so self plays no part in this branch.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event(func);
        // Binding the method group creates a delegate whose Target is the wrapper, so the wrapper
        // and its LuaFunction stay reachable for as long as the delegate does.
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler> result = target.Call;
        // Writes the reflected method of the new delegate back onto the wrapper, so the wrapper
        // records whether it was bound through Call or CallWithSelf. This must run after the
        // delegate exists, since the value comes from result.
        target.method = result.Method;
        return result;
    }
    else
    {
        // This constructor also takes the Lua table, and the delegate binds to CallWithSelf rather
        // than Call. Apart from that, the steps match the other branch.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Reports whether the Lua value at stack index pos can serve as this EventFunction type. The
/// result comes entirely from TypeChecker.CheckDelegateType, given the exact closed generic type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler> ), L, pos);
}
/// <summary>
/// Puts an existing delegate onto the Lua stack of state L through ToLua.Push's generic delegate
/// overload; nothing is wrapped or checked here.
/// </summary>
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Same factory pattern, for scroll handlers. The delegate's signature is (IScrollHandler,
/// BaseEventData), which is the shape ExecuteEvents uses to call into each handler.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler(LuaFunction func, LuaTable self, bool flag)
    {
    // The empty delegate matches the EventFunction signature, so dispatching through it has no
    // effect on the scroll handler.
    if (func == null)
        return delegate(UnityEngine.EventSystems.IScrollHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        // The wrapper type is specific to the scroll-handler EventFunction, and its Call method
        // must match that signature for the assignment on the next line to compile.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Uses the closed type EventFunction&lt;IScrollHandler&gt;. A delegate built for another handler
/// interface is a different type, so it should not pass this check.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler> ), L, pos);
}
/// <summary>
/// Pushes the delegate as given; a null o is handed to ToLua.Push unchanged.
/// </summary>
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the update-selected EventFunction. Lua function and receiver handling are identical
/// to the drop and scroll factories above.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler(LuaFunction func, LuaTable self, bool flag)
    {
    // With no Lua function, the result silently accepts and ignores each dispatched
    // update-selected event.
    if (func == null)
        return delegate(UnityEngine.EventSystems.IUpdateSelectedHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // CallWithSelf is used whenever flag is true, so the Lua side receives calls made with the
        // self table.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the update-selected EventFunction type at stack position pos of state L.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the select EventFunction. Each call creates its own wrapper, so two calls with the
/// same func return distinct delegates with distinct targets.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler(LuaFunction func, LuaTable self, bool flag)
    {
    // The empty delegate ignores both the ISelectHandler and the BaseEventData it receives.
    if (func == null)
        return delegate(UnityEngine.EventSystems.ISelectHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // The self-bound variant keeps both func and self alive through the wrapper for as long as
        // the returned delegate is held.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the select EventFunction type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the deselect EventFunction, with the same null, flag and binding rules as the other
/// event-function factories here.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler(LuaFunction func, LuaTable self, bool flag)
    {
    if (func == null)
        return delegate(UnityEngine.EventSystems.IDeselectHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        // Plain wrapper, with no receiver table involved.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Receiver-bound wrapper for deselect callbacks.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the deselect EventFunction type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the move EventFunction. The delegate takes IMoveHandler plus BaseEventData; the
/// factory itself neither reads nor casts the event data.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler(LuaFunction func, LuaTable self, bool flag)
    {
    // A null func gives a delegate that performs no move handling.
    if (func == null)
        return delegate(UnityEngine.EventSystems.IMoveHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for move callbacks.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the move EventFunction type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the submit EventFunction, built the same way as the others: null gives an empty
/// delegate, otherwise flag selects Call or CallWithSelf.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler(LuaFunction func, LuaTable self, bool flag)
    {
    if (func == null)
        return delegate(UnityEngine.EventSystems.ISubmitHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for submit callbacks.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the submit EventFunction type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Factory for the cancel EventFunction, built the same way as the submit factory.
/// </summary>
public static UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>  UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler(LuaFunction func, LuaTable self, bool flag)
    {
    if (func == null)
        return delegate(UnityEngine.EventSystems.ICancelHandler param0,UnityEngine.EventSystems.BaseEventData param1){};
    if (!flag)
    {
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event(func);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for cancel callbacks.
        UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event target = new UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler_Event(func, self);
        UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the cancel EventFunction type.
/// </summary>
static bool Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler> ), L, pos);
}
static void Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler(IntPtr L, UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Builds a UnityAction taking one SpriteRenderer from a Lua function. It follows the same
/// three-way choice as the event factories: null func, plain, or self-bound.
/// </summary>
public static UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>  UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(LuaFunction func, LuaTable self, bool flag)
    {
    // The fallback takes a single SpriteRenderer and does nothing with it.
    if (func == null)
        return delegate(UnityEngine.SpriteRenderer param0){};
    if (!flag)
    {
        UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(func);
        UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for the SpriteRenderer action.
        UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(func, self);
        UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for UnityAction&lt;SpriteRenderer&gt;.
/// </summary>
static bool Check_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> ), L, pos);
}
static void Push_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Builds a Func&lt;float,float&gt; from a Lua function. Unlike the void delegates above, this one
/// returns a value, so the fallback and the wrappers must produce a float.
/// </summary>
public static System.Func<float,float>  System_Func_float_float(LuaFunction func, LuaTable self, bool flag)
    {
    // With no Lua function, the delegate returns default(float), which is 0. For example, calling
    // it with 3.5f returns 0, not 3.5f.
    if (func == null)
        return delegate(float param0){return default(float); };
    if (!flag)
    {
        // How the Lua result becomes the returned float is decided inside the wrapper's Call, not
        // here.
        System_Func_float_float_Event target = new System_Func_float_float_Event(func);
        System.Func<float, float> result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound variant; the return value comes from CallWithSelf.
        System_Func_float_float_Event target = new System_Func_float_float_Event(func, self);
        System.Func<float, float> result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Checks the Lua value at pos against Func&lt;float,float&gt;.
/// </summary>
static bool Check_System_Func_float_float(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(System.Func<float,float> ), L, pos);
}
static void Push_System_Func_float_float(IntPtr L, System.Func<float,float> o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Builds a Spine UpdateBonesDelegate, whose single parameter is an ISkeletonAnimation, from a Lua
/// function.
/// </summary>
public static Spine.Unity.UpdateBonesDelegate  Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
    // The empty fallback takes the ISkeletonAnimation and leaves it untouched.
    if (func == null)
        return delegate(Spine.Unity.ISkeletonAnimation param0){};
    if (!flag)
    {
        Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
        Spine.Unity.UpdateBonesDelegate result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for the bone-update callback.
        Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
        Spine.Unity.UpdateBonesDelegate result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for Spine.Unity.UpdateBonesDelegate.
/// </summary>
static bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate ), L, pos);
}
static void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Builds the SkeletonRendererDelegate nested in Spine's SkeletonRenderer; the delegate receives
/// the SkeletonRenderer instance.
/// </summary>
public static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate  Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
    // The fallback takes the SkeletonRenderer and does nothing.
    if (func == null)
        return delegate(Spine.Unity.SkeletonRenderer param0){};
    if (!flag)
    {
        Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
        Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for the renderer callback.
        Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
        Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for the nested SkeletonRenderer.SkeletonRendererDelegate type.
/// </summary>
static bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ), L, pos);
}
static void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
{
    ToLua.Push(L, o);
}
/// <summary>
/// Builds a Spine MeshGeneratorDelegate, whose parameter is a MeshGeneratorBuffers, from a Lua
/// function.
/// </summary>
public static Spine.Unity.MeshGeneratorDelegate  Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
    // The fallback receives the buffers and leaves them unchanged.
    if (func == null)
        return delegate(Spine.Unity.MeshGeneratorBuffers param0){};
    if (!flag)
    {
        Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
        Spine.Unity.MeshGeneratorDelegate result = target.Call;
        target.method = result.Method;
        return result;
    }
    else
    {
        // Self-bound wrapper for the mesh-generator callback. As in every factory here, the method
        // is recorded only after the delegate is created.
        Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
        Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
        target.method = result.Method;
        return result;
    }	
}
/// <summary>
/// Check for Spine.Unity.MeshGeneratorDelegate.
/// </summary>
static bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
{
    return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate ), L, pos);
}
/// <summary>
/// Pushes a MeshGeneratorDelegate onto the Lua stack, in the same way as the other Push methods.
/// </summary>
static void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
{
    ToLua.Push(L, o);
}

}
