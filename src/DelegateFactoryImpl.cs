/*
 * Fills the lookup tables that the LuaInterface layer uses to build, check and push managed
 * callbacks for script code. Register passes four times over one list of delegate types. It adds a
 * DelegateCreate factory to the Type-keyed DelegateFactory.dict, gives the same factory method to
 * DelegateTraits<T>, records a Check_ method in TypeTraits<T>, and assigns a Push_ method to
 * StackTraits<T>.Push. The passes share no locals; they are tied together only by the closed types
 * they name and by method names that differ by a Check_ or Push_ prefix. Register itself invokes
 * none of these methods; it only wraps them in delegates.
 */
using System;

public partial class DelegateFactoryImpl
{
    /// <summary>
    /// Runs once at start-up and fills four parallel tables for every callback kind: the factory
    /// dictionary, DelegateTraits, TypeTraits and StackTraits. A callback kind is only fully usable
    /// from scripts when it appears in all four blocks, with the same closed type and matching
    /// method names. Adding it to just one leaves the others without an entry for that type.
    /// </summary>
    public static void Register()
    {
		// Dictionary.Add throws ArgumentException on a duplicate key. Calling Register a second
		// time on the same dictionary therefore fails here, on the first entry. Every
		// DelegateTraits, TypeTraits and StackTraits step below it is then skipped. Listing a type
		// twice in this block fails the same way, at the second listing.
		DelegateFactory.dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(System_Action));
		// UnityAction is registered separately from System.Action for the same reason: equal
		// signature, distinct type.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction));
		// Predicate<int> and Comparison<int> are listed beside Action<int> because each closed
		// delegate type is matched exactly, not by parameter list.
		DelegateFactory.dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(System_Predicate_int));
		// Traced for one kind: typeof(System.Action<System.Int32>) maps here to a DelegateCreate
		// around System_Action_int. Further down, DelegateTraits<Action<Int32>> gets a second
		// DelegateCreate around that same method, TypeTraits<Action<Int32>> gets
		// Check_System_Action_int, and StackTraits<Action<Int32>>.Push gets
		// Push_System_Action_int. Those four lines together are the whole registration of this one
		// delegate kind.
		DelegateFactory.dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(System_Action_int));
		// Method names spell out the key's full type name. Dots and type-argument separators
		// become underscores, and framework types are written as their C# keywords, so
		// System.Comparison<System.Int32> becomes System_Comparison_int. The Check_ and Push_
		// methods reuse this exact suffix, so searching for it finds every part of one kind across
		// the four blocks.
		DelegateFactory.dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(System_Comparison_int));
		// TweenCallback has the same signature as System.Action but is a distinct delegate type.
		// Delegates of equal shape do not convert to each other, so it needs its own entry.
		DelegateFactory.dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(DG_Tweening_TweenCallback));
		// The compiler only checks that the method fits DelegateCreate. It does not relate the
		// method to the typeof key on the same line, so pairing typeof(Action<GameObject>) with
		// the factory of another kind would still build. The key and the method name therefore
		// have to be matched by hand. Class arguments such as GameObject keep their namespace in
		// the name.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_GameObject));
		// The order of generic arguments is part of the closed type. Action<Int32, GameObject>
		// here and Action<GameObject, GameObject> on the next line are unrelated keys, and an
		// Action<GameObject, Int32> would need a third entry. The method name lists the arguments
		// in the same order: int first, then UnityEngine_GameObject.
		DelegateFactory.dict.Add(typeof(System.Action<System.Int32,UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(System_Action_int_UnityEngine_GameObject));
		// When a type argument repeats, the method name writes it out each time, so two GameObject
		// arguments appear as UnityEngine_GameObject twice. The name is never shortened by
		// counting repeats.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.GameObject,UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_GameObject_UnityEngine_GameObject));
		// This entry is found only for parameters declared with exactly Action<String>. A member
		// that expects Action<Object> looks up the separate System_Action_object entry registered
		// further down.
		DelegateFactory.dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(System_Action_string));
		// PointerEventData sits in UnityEngine.EventSystems, and the method name keeps that whole
		// namespace. That gives System_Action_UnityEngine_EventSystems_PointerEventData, which is
		// how this line's partners in the other three blocks can be found.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_EventSystems_PointerEventData));
		// In System.Func the last type argument is the return type. This kind therefore takes an
		// int and a string and yields a TMP_SpriteAsset. The method name keeps the generic order,
		// with TMPro_TMP_SpriteAsset last, which is how a Func name differs from an Action name
		// over the same arguments.
		DelegateFactory.dict.Add(typeof(System.Func<System.Int32,System.String,TMPro.TMP_SpriteAsset>), new DelegateFactory.DelegateCreate(System_Func_int_string_TMPro_TMP_SpriteAsset));
		// Predicate<String> returns a bool, while Action<String> above returns nothing. The two
		// share their argument, but they are different delegate types, so each has its own
		// factory, check and pusher.
		DelegateFactory.dict.Add(typeof(System.Predicate<System.String>), new DelegateFactory.DelegateCreate(System_Predicate_string));
		// System.Object and System.Boolean appear in method names as object and bool. This Func
		// over LogType and Object that returns Boolean is therefore named
		// System_Func_UnityEngine_LogType_object_bool.
		DelegateFactory.dict.Add(typeof(System.Func<UnityEngine.LogType,System.Object,System.Boolean>), new DelegateFactory.DelegateCreate(System_Func_UnityEngine_LogType_object_bool));
		// Each DOGetter/DOSetter instantiation is a separate closed type. A getter for float
		// cannot stand in for one of double, so every tweened value type is listed as a
		// getter/setter pair.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_float));
		// System.Single is written as float in method names. The DOGetter and DOSetter over Single
		// are separate keys, and each has its own factory, check and pusher further down.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_float));
		// The Double getter and setter follow the float pair. Keeping each getter directly above
		// its setter, here and in the three blocks below, makes a half-registered pair easy to
		// spot when comparing blocks.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_double));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_double));
		// Int32 and UInt32, and Int64 and UInt64 below, are distinct closed types. Each
		// signed/unsigned width needs its own getter and setter entries.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_int));
		// Int32 becomes int in method names, giving DG_Tweening_Core_DOSetter_int. The same _int
		// ending is on System_Action_int, System_Predicate_int and others, so searching by that
		// ending alone matches several unrelated kinds.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_int));
		// UInt32 is written uint. Further down, Int64 and UInt64 are written long and ulong,
		// following the C# keywords for those framework types.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_uint));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_uint));
		// Int64 appears as long. This getter and the setter on the next line are the only two
		// entries in this block closed over Int64.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_long));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_long));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_ulong));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_ulong));
		// The String getter ends in _string, like the Action<String> and Predicate<String>
		// factories. The full method name, not that ending, is what ties this line to its partners
		// in the other blocks.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_string));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_string));
		// Unity value types keep their namespace in method names, so the Vector2 getter becomes
		// DG_Tweening_Core_DOGetter_UnityEngine_Vector2. Vector2, Vector3 and Vector4 are
		// unrelated types, so one getter/setter pair is listed per vector type.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		// Quaternion gets its own pair even though it has as many components as Vector4. The key
		// is the exact type argument, not the shape of the value.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		// Rect and RectOffset, on the next two lines, are separate types whose names share a
		// prefix. A search for UnityEngine_Rect matches both, so the Offset ending has to be
		// checked when editing either pair.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		// RectOffset closes the DOGetter and DOSetter run. A new tweened type added here needs a
		// getter line and a setter line, and the same two lines in each of the three blocks below.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// The generic TweenCallback<int> is a different type from the non-generic TweenCallback
		// registered earlier.
		DelegateFactory.dict.Add(typeof(DG.Tweening.TweenCallback<System.Int32>), new DelegateFactory.DelegateCreate(DG_Tweening_TweenCallback_int));
		// EaseFunction is a non-generic DG.Tweening delegate, so neither its key nor its method
		// name carries type arguments.
		DelegateFactory.dict.Add(typeof(DG.Tweening.EaseFunction), new DelegateFactory.DelegateCreate(DG_Tweening_EaseFunction));
		// For a delegate nested in a class, the enclosing class is part of the path:
		// Camera.CameraCallback becomes UnityEngine_Camera_CameraCallback. Two nested delegates
		// with the same short name in different classes therefore get different method names.
		DelegateFactory.dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(UnityEngine_Camera_CameraCallback));
		DelegateFactory.dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(UnityEngine_RectTransform_ReapplyDrivenProperties));
		// The three Application callbacks are nested in the same class, so their factory names
		// share UnityEngine_Application_ and differ only in the last segment.
		DelegateFactory.dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(UnityEngine_Application_AdvertisingIdentifierCallback));
		DelegateFactory.dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(UnityEngine_Application_LowMemoryCallback));
		// LogCallback is a nested Application delegate. As a key it is unrelated to the Func over
		// LogType, Object and Boolean near the top of the block, even though both involve LogType.
		DelegateFactory.dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(UnityEngine_Application_LogCallback));
		// Action<Boolean> takes a bool and returns nothing, while Func<Boolean> on the next line
		// takes nothing and returns a bool. Both names end in _bool, so only the System_Action or
		// System_Func part tells them apart.
		DelegateFactory.dict.Add(typeof(System.Action<System.Boolean>), new DelegateFactory.DelegateCreate(System_Action_bool));
		DelegateFactory.dict.Add(typeof(System.Func<System.Boolean>), new DelegateFactory.DelegateCreate(System_Func_bool));
		// The generic argument is itself a closed generic, NativeArray<ModifiableContactPair>. The
		// key must name that exact instantiation.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.PhysicsScene,Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
		// PCMReaderCallback and PCMSetPositionCallback are both nested in AudioClip, but they are
		// separate keys. Each needs its own line in every block.
		DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(UnityEngine_AudioClip_PCMReaderCallback));
		DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(UnityEngine_AudioClip_PCMSetPositionCallback));
		// The key closes Action over AsyncOperation itself. An Action closed over a subclass of
		// AsyncOperation is a different closed type and would not find this entry through a Type
		// lookup.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_AsyncOperation));
		// The three scene UnityAction entries are (Scene, LoadSceneMode), (Scene) and (Scene,
		// Scene). They differ only in their arguments, so each needs its own line in all four
		// blocks.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		// The single-Scene UnityAction sits between the two two-argument scene kinds. In the
		// method names of those outer lines, the endings LoadSceneMode and Scene are what separate
		// them.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// System.Action<float> and UnityAction<float> are different types. An entry for one does
		// not serve callbacks declared with the other.
		DelegateFactory.dict.Add(typeof(System.Action<System.Single>), new DelegateFactory.DelegateCreate(System_Action_float));
		// Action<Single, Single> takes two floats. Its factory is System_Action_float_float: the
		// name writes the float argument twice to show two arguments of the same type.
		DelegateFactory.dict.Add(typeof(System.Action<System.Single,System.Single>), new DelegateFactory.DelegateCreate(System_Action_float_float));
		// The network receive delegate is keyed by its nested type in Network.TcpChannel. Renaming
		// or moving that type requires updating all four registrations.
		DelegateFactory.dict.Add(typeof(Network.TcpChannel.OnRevDataDelegate), new DelegateFactory.DelegateCreate(Network_TcpChannel_OnRevDataDelegate));
		// Action<T> is contravariant in C#, so in ordinary code an Action<Object> converts to an
		// Action<String>. The dictionary, however, compares Type keys for equality and applies no
		// such conversion, so Action<String> and Action<Object> each need their own entry.
		DelegateFactory.dict.Add(typeof(System.Action<System.Object>), new DelegateFactory.DelegateCreate(System_Action_object));
		// FontTextureRebuildCallback is nested in Font, while the next line is a System.Action
		// closed over Font. The two keys mention the same class but are unrelated types with
		// unrelated method names.
		DelegateFactory.dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateFactory.DelegateCreate(UnityEngine_Font_FontTextureRebuildCallback));
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Font));
		// Predicate, Action and Comparison closed over the IMultipartFormSection interface form a
		// trio, like the Int32 trio at the top of the block. The type argument is the interface
		// itself; a delegate declared over a class that implements it is a different key.
		DelegateFactory.dict.Add(typeof(System.Predicate<UnityEngine.Networking.IMultipartFormSection>), new DelegateFactory.DelegateCreate(System_Predicate_UnityEngine_Networking_IMultipartFormSection));
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Networking.IMultipartFormSection>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Networking_IMultipartFormSection));
		DelegateFactory.dict.Add(typeof(System.Comparison<UnityEngine.Networking.IMultipartFormSection>), new DelegateFactory.DelegateCreate(System_Comparison_UnityEngine_Networking_IMultipartFormSection));
		// TMP_TextInfo is the only type argument, so this Action's method is
		// System_Action_TMPro_TMP_TextInfo, with the TMPro namespace kept in front of the class
		// name.
		DelegateFactory.dict.Add(typeof(System.Action<TMPro.TMP_TextInfo>), new DelegateFactory.DelegateCreate(System_Action_TMPro_TMP_TextInfo));
		// This validator is keyed by its full nested path, TMPro.TMP_InputField.OnValidateInput.
		// That path, carried into the method name, keeps it apart from the UI InputField validator
		// of the same short name further down.
		DelegateFactory.dict.Add(typeof(TMPro.TMP_InputField.OnValidateInput), new DelegateFactory.DelegateCreate(TMPro_TMP_InputField_OnValidateInput));
		// WillRenderCanvases is a non-generic delegate nested in Canvas, so the key and the
		// factory name carry no type arguments.
		DelegateFactory.dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(UnityEngine_Canvas_WillRenderCanvases));
		// UnityAction<Vector2> and System.Action<Vector2>, registered near the end of the block,
		// are separate types. Each has its own factory, named after its own namespace.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		// This pairs with the System.Action<float> entry above; both are needed because the type
		// is matched exactly.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_float));
		// The UI InputField and TMP_InputField validators are separate nested types named
		// OnValidateInput. Each is keyed by its full type, so both entries are needed.
		DelegateFactory.dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(UnityEngine_UI_InputField_OnValidateInput));
		// UnityAction over String, and over Int32 and Boolean on the next two lines, mirror the
		// System.Action entries with the same arguments. Only the UnityEngine_Events_UnityAction
		// prefix tells their method names apart from System_Action_string, System_Action_int and
		// System_Action_bool.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_string));
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_int));
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_bool));
		// Each ExecuteEvents.EventFunction closed over a different handler interface is a separate
		// type. Every pointer, drag, selection and submit handler is listed one by one, and the
		// same run of interfaces repeats in each block below.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler));
		// IPointerEnterHandler continues a run of one EventFunction key per handler interface. The
		// names are long because the type argument's full path follows EventFunction, as in
		// UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler));
		// Down, up and click handlers are three interfaces, and the EventFunction closed over each
		// one is a separate key. Each has its own factory, check and pusher.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler));
		// IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler and IEndDragHandler are
		// four separate interfaces, so the drag handlers take four keys rather than one.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler));
		// IUpdateSelectedHandler, ISelectHandler and IDeselectHandler are distinct interfaces. The
		// EventFunction over each needs its own key here and its own line in each of the three
		// blocks that follow.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler));
		// ISubmitHandler and ICancelHandler end the EventFunction run. ICancelHandler is also last
		// in the runs of the DelegateTraits, TypeTraits and StackTraits blocks, so a new handler
		// interface can be placed at the same spot in all four.
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler));
		DelegateFactory.dict.Add(typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>), new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler));
		// UnityAction<SpriteRenderer> follows the event functions but is not one of them. It is a
		// plain UnityAction closed over a component type.
		DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>), new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
		// Func<Single, Single> takes a float and returns a float. Both type arguments map to
		// float, giving System_Func_float_float, which differs from System_Action_float_float only
		// in Func versus Action.
		DelegateFactory.dict.Add(typeof(System.Func<System.Single,System.Single>), new DelegateFactory.DelegateCreate(System_Func_float_float));
		// The Spine entries cover renderer, mesh generator and animation-state callbacks.
		// TrackEntryDelegate and TrackEntryEventDelegate are distinct types and are registered
		// separately.
		DelegateFactory.dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateFactory.DelegateCreate(Spine_Unity_UpdateBonesDelegate));
		// SkeletonRendererDelegate and InstructionDelegate are nested in SkeletonRenderer, while
		// UpdateBonesDelegate and MeshGeneratorDelegate sit directly in Spine.Unity. The method
		// names keep that difference, so SkeletonRenderer appears only in the names of the nested
		// ones.
		DelegateFactory.dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateFactory.DelegateCreate(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		DelegateFactory.dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateFactory.DelegateCreate(Spine_Unity_MeshGeneratorDelegate));
		DelegateFactory.dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateFactory.DelegateCreate(Spine_Unity_SkeletonRenderer_InstructionDelegate));
		// Both track-entry delegates are nested in Spine.AnimationState, which puts
		// Spine_AnimationState_ at the front of both method names.
		DelegateFactory.dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateFactory.DelegateCreate(Spine_AnimationState_TrackEntryDelegate));
		DelegateFactory.dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateFactory.DelegateCreate(Spine_AnimationState_TrackEntryEventDelegate));
		// The LoopScrollRect data provider delegate is keyed by its nested type and follows the
		// same four-block rule as the engine types.
		DelegateFactory.dict.Add(typeof(UnityEngine.UI.LoopScrollRect.ProvideDataDelegate), new DelegateFactory.DelegateCreate(UnityEngine_UI_LoopScrollRect_ProvideDataDelegate));
		// System.Action<Vector2> pairs with the UnityAction<Vector2> entry above. Both are needed
		// because a member declared with one delegate type does not find the other's entry.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Vector2));
		// The share result callback is registered like the engine callbacks, with a factory, a
		// type check and a pusher.
		DelegateFactory.dict.Add(typeof(NativeShare.ShareResultCallback), new DelegateFactory.DelegateCreate(NativeShare_ShareResultCallback));
		// The create and destroy delegates for the free-look rig and for the virtual camera
		// pipeline are four distinct nested types, each with its own entry.
		DelegateFactory.dict.Add(typeof(Cinemachine.CinemachineFreeLook.CreateRigDelegate), new DelegateFactory.DelegateCreate(Cinemachine_CinemachineFreeLook_CreateRigDelegate));
		// The rig delegates are nested in CinemachineFreeLook and the pipeline delegates in
		// CinemachineVirtualCamera. The enclosing class name splits the four method names into two
		// pairs of create and destroy.
		DelegateFactory.dict.Add(typeof(Cinemachine.CinemachineFreeLook.DestroyRigDelegate), new DelegateFactory.DelegateCreate(Cinemachine_CinemachineFreeLook_DestroyRigDelegate));
		DelegateFactory.dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), new DelegateFactory.DelegateCreate(Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
		DelegateFactory.dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), new DelegateFactory.DelegateCreate(Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
		// PlayableDirector is keyed with its UnityEngine.Playables namespace, and that namespace
		// appears in full in the method name.
		DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Playables_PlayableDirector));
		// The factory for string[] uses the suffix "strings" rather than "string". That keeps it
		// apart from System_Action_string, which is registered for the single string argument.
		DelegateFactory.dict.Add(typeof(System.Action<System.String[]>), new DelegateFactory.DelegateCreate(System_Action_strings));

		// The same factory methods registered by Type in the dictionary above are registered again
		// per closed generic type. DelegateTraits<T> holds separate static state for each T. Both
		// routes must point to the same factory, or a callback created by a runtime Type lookup
		// would differ from one created through the generic path.
		LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(System_Action));
		// Each Init call builds a new DelegateCreate around the same static method as the matching
		// dict.Add line. The dictionary and DelegateTraits<T> therefore hold separate delegate
		// objects, which Delegate.Equals still reports as equal because both point to the same
		// method with no target instance.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction));
		LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(new DelegateFactory.DelegateCreate(System_Predicate_int));
		// This block follows the dictionary block's order entry for entry. Reading the two blocks
		// side by side shows quickly whether a type argument or a method name differs between
		// them.
		LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(new DelegateFactory.DelegateCreate(System_Action_int));
		LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(new DelegateFactory.DelegateCreate(System_Comparison_int));
		// DelegateTraits<TweenCallback> and, further down, DelegateTraits<TweenCallback<Int32>>
		// are distinct closed generic classes with separate static state, just as their keys are
		// distinct in the dictionary.
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_TweenCallback));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_GameObject));
		LuaInterface.DelegateTraits<System.Action<System.Int32,UnityEngine.GameObject>>.Init(new DelegateFactory.DelegateCreate(System_Action_int_UnityEngine_GameObject));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject,UnityEngine.GameObject>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_GameObject_UnityEngine_GameObject));
		LuaInterface.DelegateTraits<System.Action<System.String>>.Init(new DelegateFactory.DelegateCreate(System_Action_string));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_EventSystems_PointerEventData));
		// The Func over Int32, String and TMP_SpriteAsset is a single type argument to
		// DelegateTraits. The nested angle brackets here name one closed class, not three.
		LuaInterface.DelegateTraits<System.Func<System.Int32,System.String,TMPro.TMP_SpriteAsset>>.Init(new DelegateFactory.DelegateCreate(System_Func_int_string_TMPro_TMP_SpriteAsset));
		LuaInterface.DelegateTraits<System.Predicate<System.String>>.Init(new DelegateFactory.DelegateCreate(System_Predicate_string));
		LuaInterface.DelegateTraits<System.Func<UnityEngine.LogType,System.Object,System.Boolean>>.Init(new DelegateFactory.DelegateCreate(System_Func_UnityEngine_LogType_object_bool));
		// Here too the compiler only checks that the method fits DelegateCreate. It does not
		// relate the method to the T in DelegateTraits<T>, so the type argument and the method
		// name must be kept matched by hand, as in the dict.Add line for the same kind.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_double));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_double));
		// The integer widths follow in the dictionary block's order: Int32, UInt32, Int64 and
		// UInt64, each as a getter line followed by a setter line.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_ulong));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_ulong));
		// The String getter and setter reuse the methods given to the dictionary for DOGetter and
		// DOSetter over String, so both lookup routes produce callbacks from the same factory.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_string));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_string));
		// The Unity vector and colour types continue in the same getter-then-setter order as the
		// dictionary block, from Vector2 through RectOffset.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		// The RectOffset setter is the last DOGetter/DOSetter line of this block, mirroring its
		// place in the dictionary block.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// TweenCallback<Int32> uses DG_Tweening_TweenCallback_int, while the non-generic
		// TweenCallback uses DG_Tweening_TweenCallback. The _int ending is the only difference
		// between the two method names.
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_TweenCallback_int));
		// EaseFunction is non-generic, so DelegateTraits is closed over the plain delegate type,
		// as in its dictionary key.
		LuaInterface.DelegateTraits<DG.Tweening.EaseFunction>.Init(new DelegateFactory.DelegateCreate(DG_Tweening_EaseFunction));
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Camera_CameraCallback));
		LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateFactory.DelegateCreate(UnityEngine_RectTransform_ReapplyDrivenProperties));
		// The three nested Application callbacks follow one another here, each closing
		// DelegateTraits over its own nested type.
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Application_LowMemoryCallback));
		// LogCallback gets its own DelegateTraits class, separate from the one for the Func over
		// LogType, Object and Boolean near the top of the block.
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Application_LogCallback));
		LuaInterface.DelegateTraits<System.Action<System.Boolean>>.Init(new DelegateFactory.DelegateCreate(System_Action_bool));
		// Func<Boolean> and Action<Boolean> on the line above close DelegateTraits over different
		// types, even though both method names end in _bool.
		LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Init(new DelegateFactory.DelegateCreate(System_Func_bool));
		// The method name flattens both levels of type arguments into one underscore-joined chain.
		// The inner NativeArray<ModifiableContactPair> therefore shows up as
		// Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair after
		// UnityEngine_PhysicsScene.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.PhysicsScene,Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_AudioClip_PCMSetPositionCallback));
		// Action<AsyncOperation> reuses System_Action_UnityEngine_AsyncOperation, the factory
		// given to the dictionary for the same closed type.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_AsyncOperation));
		// The three scene UnityAction kinds come in the same order as in the dictionary: Scene
		// with LoadSceneMode, Scene alone, then two Scenes.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// Action<Single> here and UnityAction<Single> further down close DelegateTraits over
		// different types, each with its own factory.
		LuaInterface.DelegateTraits<System.Action<System.Single>>.Init(new DelegateFactory.DelegateCreate(System_Action_float));
		// Action<Single, Single> gets the same System_Action_float_float factory that the
		// dictionary holds for this closed type.
		LuaInterface.DelegateTraits<System.Action<System.Single,System.Single>>.Init(new DelegateFactory.DelegateCreate(System_Action_float_float));
		// OnRevDataDelegate is nested in TcpChannel in the Network namespace, giving the method
		// name Network_TcpChannel_OnRevDataDelegate.
		LuaInterface.DelegateTraits<Network.TcpChannel.OnRevDataDelegate>.Init(new DelegateFactory.DelegateCreate(Network_TcpChannel_OnRevDataDelegate));
		// DelegateTraits<Action<Object>> is its own closed class. Like the dictionary, it does not
		// stand in for Action over narrower argument types.
		LuaInterface.DelegateTraits<System.Action<System.Object>>.Init(new DelegateFactory.DelegateCreate(System_Action_object));
		LuaInterface.DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Font_FontTextureRebuildCallback));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Font));
		// The IMultipartFormSection trio of Predicate, Action and Comparison repeats here in the
		// dictionary block's order.
		LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Init(new DelegateFactory.DelegateCreate(System_Predicate_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Init(new DelegateFactory.DelegateCreate(System_Comparison_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.DelegateTraits<System.Action<TMPro.TMP_TextInfo>>.Init(new DelegateFactory.DelegateCreate(System_Action_TMPro_TMP_TextInfo));
		// TMP_InputField.OnValidateInput and, further down,
		// UnityEngine.UI.InputField.OnValidateInput close DelegateTraits over two different nested
		// types that share a short name.
		LuaInterface.DelegateTraits<TMPro.TMP_InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(TMPro_TMP_InputField_OnValidateInput));
		LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Canvas_WillRenderCanvases));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		// UnityAction<Single> uses UnityEngine_Events_UnityAction_float; the System.Action<Single>
		// kind above uses System_Action_float.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_float));
		LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(UnityEngine_UI_InputField_OnValidateInput));
		// The UnityAction entries over String, Int32 and Boolean on this line and the next two
		// reuse the dictionary's factories for those exact closed types.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_string));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_int));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_bool));
		// The EventFunction run in this block keeps the dictionary's interface order, from
		// IPointerMoveHandler through ICancelHandler, so a handler added to one run belongs at the
		// same position here.
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler));
		// The four drag-related interfaces are also listed one by one here, each closing
		// EventFunction, and with it DelegateTraits, over a different type.
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler));
		// The selection handlers follow the drag and scroll handlers here, in the same order as in
		// the dictionary block.
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler));
		LuaInterface.DelegateTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler));
		// UnityAction<SpriteRenderer> comes right after the EventFunction run, as in the
		// dictionary block.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Init(new DelegateFactory.DelegateCreate(UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
		// Func<Single, Single> reuses System_Func_float_float, the method the dictionary holds for
		// this closed type.
		LuaInterface.DelegateTraits<System.Func<System.Single,System.Single>>.Init(new DelegateFactory.DelegateCreate(System_Func_float_float));
		// The Spine delegates follow in the dictionary's order: the bone and renderer delegates
		// first, then the two AnimationState track-entry delegates.
		LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_Unity_UpdateBonesDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_Unity_MeshGeneratorDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_Unity_SkeletonRenderer_InstructionDelegate));
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_AnimationState_TrackEntryDelegate));
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(new DelegateFactory.DelegateCreate(Spine_AnimationState_TrackEntryEventDelegate));
		// The LoopScrollRect data provider delegate is closed over its nested type,
		// UnityEngine.UI.LoopScrollRect.ProvideDataDelegate, as in its dictionary key.
		LuaInterface.DelegateTraits<UnityEngine.UI.LoopScrollRect.ProvideDataDelegate>.Init(new DelegateFactory.DelegateCreate(UnityEngine_UI_LoopScrollRect_ProvideDataDelegate));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Vector2));
		// The share result callback reuses NativeShare_ShareResultCallback, the factory given to
		// the dictionary.
		LuaInterface.DelegateTraits<NativeShare.ShareResultCallback>.Init(new DelegateFactory.DelegateCreate(NativeShare_ShareResultCallback));
		// The four Cinemachine delegates follow as two create/destroy pairs, rig first and then
		// pipeline, as in the dictionary block.
		LuaInterface.DelegateTraits<Cinemachine.CinemachineFreeLook.CreateRigDelegate>.Init(new DelegateFactory.DelegateCreate(Cinemachine_CinemachineFreeLook_CreateRigDelegate));
		LuaInterface.DelegateTraits<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>.Init(new DelegateFactory.DelegateCreate(Cinemachine_CinemachineFreeLook_DestroyRigDelegate));
		LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(new DelegateFactory.DelegateCreate(Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
		LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(new DelegateFactory.DelegateCreate(Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(new DelegateFactory.DelegateCreate(System_Action_UnityEngine_Playables_PlayableDirector));
		// The string-array kind ends this block with System_Action_strings, the same factory the
		// dictionary holds for typeof(System.Action<System.String[]>).
		LuaInterface.DelegateTraits<System.Action<System.String[]>>.Init(new DelegateFactory.DelegateCreate(System_Action_strings));

		// Each check receives the script state pointer and a stack index, and reports whether the
		// value at that index can become this delegate type. This block runs after the factory
		// blocks. It only records the checks and does not call them, so the order inside the block
		// does not matter.
		LuaInterface.TypeTraits<System.Action>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action));
		// The check methods share one shape, an IntPtr and an int in and a bool out, so the
		// compiler accepts any Check_ method for any T. Only the naming scheme, Check_ followed by
		// the factory's name, ties each check to its type.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction));
		// Check_System_Predicate_int belongs to Predicate<Int32>, and Check_System_Action_int on
		// the next line belongs to Action<Int32>. Both take the same IntPtr and int, so only the
		// method name separates them.
		LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Predicate_int));
		LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_int));
		LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Comparison_int));
		// Check_DG_Tweening_TweenCallback is recorded for the non-generic TweenCallback. The
		// TweenCallback<Int32> check further down is a separate entry for a separate closed type.
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_TweenCallback));
		LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_GameObject));
		// Because the check shape is fixed, a swap between this line and the next, Action<Int32,
		// GameObject> and Action<GameObject, GameObject>, would still build. The method names must
		// be checked against the type arguments when editing.
		LuaInterface.TypeTraits<System.Action<System.Int32,UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_int_UnityEngine_GameObject));
		LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject,UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_GameObject_UnityEngine_GameObject));
		LuaInterface.TypeTraits<System.Action<System.String>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_string));
		LuaInterface.TypeTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_EventSystems_PointerEventData));
		// For the Func over Int32, String and TMP_SpriteAsset, the check name carries the return
		// type last, as the factory name does.
		LuaInterface.TypeTraits<System.Func<System.Int32,System.String,TMPro.TMP_SpriteAsset>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Func_int_string_TMPro_TMP_SpriteAsset));
		LuaInterface.TypeTraits<System.Predicate<System.String>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Predicate_string));
		LuaInterface.TypeTraits<System.Func<UnityEngine.LogType,System.Object,System.Boolean>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Func_UnityEngine_LogType_object_bool));
		// The DOGetter and DOSetter checks follow the same getter-then-setter order as the two
		// blocks above, starting with Single.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_float));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_float));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_double));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_double));
		// The integer checks come in the order Int32, UInt32, Int64, UInt64, using the int, uint,
		// long and ulong endings from the factory names.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_int));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_int));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_uint));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_uint));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_long));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_long));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_ulong));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_ulong));
		// The String getter and setter checks end in _string, like the checks for Action<String>
		// and Predicate<String>. The full name is what distinguishes them.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_string));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_string));
		// The vector checks keep the UnityEngine namespace in their names, as the factories do,
		// from Vector2 through RectOffset below.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Color));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Color));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// The TweenCallback<Int32> check is Check_DG_Tweening_TweenCallback_int, a separate method
		// from the non-generic TweenCallback check.
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_TweenCallback_int));
		// The EaseFunction check is recorded for the plain, non-generic delegate type.
		LuaInterface.TypeTraits<DG.Tweening.EaseFunction>.Init(new System.Func<System.IntPtr,int,bool>(Check_DG_Tweening_EaseFunction));
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Camera_CameraCallback));
		LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_RectTransform_ReapplyDrivenProperties));
		// The three nested Application callbacks each get a check named after the enclosing class
		// and the nested type.
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Application_LowMemoryCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Application_LogCallback));
		LuaInterface.TypeTraits<System.Action<System.Boolean>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_bool));
		// The checks for Func<Boolean> and Action<Boolean> on the line above share the _bool
		// ending but are recorded for different closed types.
		LuaInterface.TypeTraits<System.Func<System.Boolean>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Func_bool));
		// The nested NativeArray type argument is flattened into the check name the same way as in
		// the factory name.
		LuaInterface.TypeTraits<System.Action<UnityEngine.PhysicsScene,Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_AsyncOperation));
		// The three scene UnityAction checks follow the order used in the factory blocks: Scene
		// with LoadSceneMode, Scene alone, then two Scenes.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// This check is for Action<Single>. The UnityAction<Single> check further down is a
		// separate entry for the other delegate type with the same float argument.
		LuaInterface.TypeTraits<System.Action<System.Single>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_float));
		// The network receive delegate's check is named
		// Check_Network_TcpChannel_OnRevDataDelegate, keeping the nested path of its type.
		LuaInterface.TypeTraits<Network.TcpChannel.OnRevDataDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Network_TcpChannel_OnRevDataDelegate));
		// The Action<Object> check is recorded only under TypeTraits<Action<Object>>. Narrower
		// Action types get their own checks.
		LuaInterface.TypeTraits<System.Action<System.Object>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_object));
		LuaInterface.TypeTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Font_FontTextureRebuildCallback));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Font>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_Font));
		// The IMultipartFormSection trio of checks keeps the Predicate, Action, Comparison order
		// of the factory blocks.
		LuaInterface.TypeTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Predicate_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.TypeTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Comparison_UnityEngine_Networking_IMultipartFormSection));
		LuaInterface.TypeTraits<System.Action<TMPro.TMP_TextInfo>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_TMPro_TMP_TextInfo));
		// The TMP_InputField validator check and the UI InputField validator check further down
		// are recorded for two different nested types that share a short name.
		LuaInterface.TypeTraits<TMPro.TMP_InputField.OnValidateInput>.Init(new System.Func<System.IntPtr,int,bool>(Check_TMPro_TMP_InputField_OnValidateInput));
		LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Canvas_WillRenderCanvases));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_float));
		LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_UI_InputField_OnValidateInput));
		// The UnityAction checks over String, Int32 and Boolean on this line and the next two are
		// named with the UnityEngine_Events_UnityAction prefix, which sets them apart from the
		// System_Action checks.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_string));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_int));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_bool));
		// The EventFunction checks follow the same interface order as the factory blocks, so a
		// handler interface added to one run belongs at the same position in the others.
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler));
		// The drag-related interfaces each get their own check, since the EventFunction closed
		// over each is a separate type.
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler));
		// The selection handler checks follow the drag and scroll ones, matching the order used in
		// the factory blocks.
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler));
		LuaInterface.TypeTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler));
		// The SpriteRenderer UnityAction check comes right after the EventFunction run, as in the
		// other blocks.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
		// The Func<Single, Single> check is named Check_System_Func_float_float, which differs
		// from the factory name only by its prefix.
		LuaInterface.TypeTraits<System.Func<System.Single,System.Single>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Func_float_float));
		// The Spine checks keep the nesting in their names: SkeletonRenderer appears only for the
		// delegates nested in that class.
		LuaInterface.TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_Unity_UpdateBonesDelegate));
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		LuaInterface.TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_Unity_MeshGeneratorDelegate));
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_Unity_SkeletonRenderer_InstructionDelegate));
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_AnimationState_TrackEntryDelegate));
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Spine_AnimationState_TrackEntryEventDelegate));
		// The LoopScrollRect provider check is recorded under its nested type, matching the
		// factory registrations for that type.
		LuaInterface.TypeTraits<UnityEngine.UI.LoopScrollRect.ProvideDataDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_UnityEngine_UI_LoopScrollRect_ProvideDataDelegate));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Vector2>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_Vector2));
		// The share result check follows the same Check_ naming rule as the engine types.
		LuaInterface.TypeTraits<NativeShare.ShareResultCallback>.Init(new System.Func<System.IntPtr,int,bool>(Check_NativeShare_ShareResultCallback));
		// The four Cinemachine checks follow as rig and pipeline pairs, each under its own nested
		// delegate type.
		LuaInterface.TypeTraits<Cinemachine.CinemachineFreeLook.CreateRigDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Cinemachine_CinemachineFreeLook_CreateRigDelegate));
		LuaInterface.TypeTraits<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Cinemachine_CinemachineFreeLook_DestroyRigDelegate));
		LuaInterface.TypeTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
		LuaInterface.TypeTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(new System.Func<System.IntPtr,int,bool>(Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
		// The PlayableDirector check keeps the UnityEngine.Playables namespace in its name.
		LuaInterface.TypeTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_UnityEngine_Playables_PlayableDirector));
		// The string-array check uses the strings ending, like its factory, which keeps it apart
		// from Check_System_Action_string for the single string argument.
		LuaInterface.TypeTraits<System.Action<System.String[]>>.Init(new System.Func<System.IntPtr,int,bool>(Check_System_Action_strings));

		// Unlike dict.Add, these are plain assignments. Repeating a type here overwrites the
		// earlier pusher instead of throwing. A duplicate in this block is therefore silent, and
		// the last assignment wins.
		LuaInterface.StackTraits<System.Action>.Push = new System.Action<System.IntPtr,System.Action>(Push_System_Action);
		// This pusher is wrapped in System.Action<IntPtr, T> with the same T as the StackTraits
		// class. Unlike the factory and check blocks, the compiler here requires the Push_ method
		// to accept a T as its second argument. A pusher written for an unrelated delegate type
		// fails to build here.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction>(Push_UnityEngine_Events_UnityAction);
		// Because of that typed wrapper, swapping Push_System_Predicate_int with
		// Push_System_Action_int on the next line would fail to compile unless one of them takes a
		// type both delegates convert to.
		LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = new System.Action<System.IntPtr,System.Predicate<System.Int32>>(Push_System_Predicate_int);
		LuaInterface.StackTraits<System.Action<System.Int32>>.Push = new System.Action<System.IntPtr,System.Action<System.Int32>>(Push_System_Action_int);
		LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = new System.Action<System.IntPtr,System.Comparison<System.Int32>>(Push_System_Comparison_int);
		// The non-generic TweenCallback pusher is stored in StackTraits<TweenCallback>, a separate
		// static slot from the one for TweenCallback<Int32> further down.
		LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = new System.Action<System.IntPtr,DG.Tweening.TweenCallback>(Push_DG_Tweening_TweenCallback);
		LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.GameObject>>(Push_System_Action_UnityEngine_GameObject);
		LuaInterface.StackTraits<System.Action<System.Int32,UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr,System.Action<System.Int32,UnityEngine.GameObject>>(Push_System_Action_int_UnityEngine_GameObject);
		LuaInterface.StackTraits<System.Action<UnityEngine.GameObject,UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.GameObject,UnityEngine.GameObject>>(Push_System_Action_UnityEngine_GameObject_UnityEngine_GameObject);
		// The Action<String> pusher is assigned to the StackTraits<Action<String>> slot only;
		// pushing an Action<Object> goes through its own slot further down.
		LuaInterface.StackTraits<System.Action<System.String>>.Push = new System.Action<System.IntPtr,System.Action<System.String>>(Push_System_Action_string);
		LuaInterface.StackTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.EventSystems.PointerEventData>>(Push_System_Action_UnityEngine_EventSystems_PointerEventData);
		// Here the full Func type is written twice: once as the StackTraits argument and once
		// inside the System.Action wrapper. Both copies must name the same closed type.
		LuaInterface.StackTraits<System.Func<System.Int32,System.String,TMPro.TMP_SpriteAsset>>.Push = new System.Action<System.IntPtr,System.Func<System.Int32,System.String,TMPro.TMP_SpriteAsset>>(Push_System_Func_int_string_TMPro_TMP_SpriteAsset);
		LuaInterface.StackTraits<System.Predicate<System.String>>.Push = new System.Action<System.IntPtr,System.Predicate<System.String>>(Push_System_Predicate_string);
		LuaInterface.StackTraits<System.Func<UnityEngine.LogType,System.Object,System.Boolean>>.Push = new System.Action<System.IntPtr,System.Func<UnityEngine.LogType,System.Object,System.Boolean>>(Push_System_Func_UnityEngine_LogType_object_bool);
		// The DOGetter and DOSetter pushers follow the getter-then-setter order of the earlier
		// blocks, starting with Single.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.Single>>(Push_DG_Tweening_Core_DOGetter_float);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.Single>>(Push_DG_Tweening_Core_DOSetter_float);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.Double>>(Push_DG_Tweening_Core_DOGetter_double);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.Double>>(Push_DG_Tweening_Core_DOSetter_double);
		// The integer pushers come in the order Int32, UInt32, Int64, UInt64, and their method
		// names use the int, uint, long and ulong endings.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.Int32>>(Push_DG_Tweening_Core_DOGetter_int);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.Int32>>(Push_DG_Tweening_Core_DOSetter_int);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.UInt32>>(Push_DG_Tweening_Core_DOGetter_uint);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.UInt32>>(Push_DG_Tweening_Core_DOSetter_uint);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.Int64>>(Push_DG_Tweening_Core_DOGetter_long);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.Int64>>(Push_DG_Tweening_Core_DOSetter_long);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.UInt64>>(Push_DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.UInt64>>(Push_DG_Tweening_Core_DOSetter_ulong);
		// The String getter and setter pushers end in _string, like Push_System_Action_string. The
		// typed wrapper is what binds each one to its own slot.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<System.String>>(Push_DG_Tweening_Core_DOGetter_string);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<System.String>>(Push_DG_Tweening_Core_DOSetter_string);
		// The vector pushers keep the UnityEngine namespace in their names, from Vector2 through
		// RectOffset, matching the factories and checks.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Color>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Color>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = new System.Action<System.IntPtr,DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		// The TweenCallback<Int32> pusher fills a different StackTraits slot from the non-generic
		// TweenCallback pusher above.
		LuaInterface.StackTraits<DG.Tweening.TweenCallback<System.Int32>>.Push = new System.Action<System.IntPtr,DG.Tweening.TweenCallback<System.Int32>>(Push_DG_Tweening_TweenCallback_int);
		// The EaseFunction pusher is assigned to the slot for the plain, non-generic delegate
		// type.
		LuaInterface.StackTraits<DG.Tweening.EaseFunction>.Push = new System.Action<System.IntPtr,DG.Tweening.EaseFunction>(Push_DG_Tweening_EaseFunction);
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new System.Action<System.IntPtr,UnityEngine.Camera.CameraCallback>(Push_UnityEngine_Camera_CameraCallback);
		LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = new System.Action<System.IntPtr,UnityEngine.RectTransform.ReapplyDrivenProperties>(Push_UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new System.Action<System.IntPtr,UnityEngine.Application.AdvertisingIdentifierCallback>(Push_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new System.Action<System.IntPtr,UnityEngine.Application.LowMemoryCallback>(Push_UnityEngine_Application_LowMemoryCallback);
		// The Application callback pushers each go into the slot for their own nested type.
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new System.Action<System.IntPtr,UnityEngine.Application.LogCallback>(Push_UnityEngine_Application_LogCallback);
		// The Action<Boolean> and Func<Boolean> pushers, on this line and the next, fill two
		// separate slots even though both method names end in _bool.
		LuaInterface.StackTraits<System.Action<System.Boolean>>.Push = new System.Action<System.IntPtr,System.Action<System.Boolean>>(Push_System_Action_bool);
		LuaInterface.StackTraits<System.Func<System.Boolean>>.Push = new System.Action<System.IntPtr,System.Func<System.Boolean>>(Push_System_Func_bool);
		// This line names the nested NativeArray type twice, in the StackTraits argument and in
		// the wrapper. The pusher's name flattens it into one underscore-joined chain, like the
		// factory's.
		LuaInterface.StackTraits<System.Action<UnityEngine.PhysicsScene,Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.PhysicsScene,Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>(Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new System.Action<System.IntPtr,UnityEngine.AudioClip.PCMReaderCallback>(Push_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new System.Action<System.IntPtr,UnityEngine.AudioClip.PCMSetPositionCallback>(Push_UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.AsyncOperation>>(Push_System_Action_UnityEngine_AsyncOperation);
		// The three scene UnityAction pushers follow the same order as in the other blocks: Scene
		// with LoadSceneMode, Scene alone, then two Scenes.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>(Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>(Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>(Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		// The Action<Single> pusher and the UnityAction<Single> pusher further down fill different
		// slots.
		LuaInterface.StackTraits<System.Action<System.Single>>.Push = new System.Action<System.IntPtr,System.Action<System.Single>>(Push_System_Action_float);
		// The network receive delegate's pusher is bound through its nested type,
		// Network.TcpChannel.OnRevDataDelegate.
		LuaInterface.StackTraits<Network.TcpChannel.OnRevDataDelegate>.Push = new System.Action<System.IntPtr,Network.TcpChannel.OnRevDataDelegate>(Push_Network_TcpChannel_OnRevDataDelegate);
		// Action<Object> gets its own pusher slot. StackTraits, being closed per exact type, does
		// not share it with Action over narrower argument types.
		LuaInterface.StackTraits<System.Action<System.Object>>.Push = new System.Action<System.IntPtr,System.Action<System.Object>>(Push_System_Action_object);
		LuaInterface.StackTraits<UnityEngine.Font.FontTextureRebuildCallback>.Push = new System.Action<System.IntPtr,UnityEngine.Font.FontTextureRebuildCallback>(Push_UnityEngine_Font_FontTextureRebuildCallback);
		LuaInterface.StackTraits<System.Action<UnityEngine.Font>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.Font>>(Push_System_Action_UnityEngine_Font);
		// The IMultipartFormSection trio of pushers keeps the Predicate, Action, Comparison order
		// used in the earlier blocks.
		LuaInterface.StackTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Push = new System.Action<System.IntPtr,System.Predicate<UnityEngine.Networking.IMultipartFormSection>>(Push_System_Predicate_UnityEngine_Networking_IMultipartFormSection);
		LuaInterface.StackTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.Networking.IMultipartFormSection>>(Push_System_Action_UnityEngine_Networking_IMultipartFormSection);
		LuaInterface.StackTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Push = new System.Action<System.IntPtr,System.Comparison<UnityEngine.Networking.IMultipartFormSection>>(Push_System_Comparison_UnityEngine_Networking_IMultipartFormSection);
		LuaInterface.StackTraits<System.Action<TMPro.TMP_TextInfo>>.Push = new System.Action<System.IntPtr,System.Action<TMPro.TMP_TextInfo>>(Push_System_Action_TMPro_TMP_TextInfo);
		// The TMP_InputField validator pusher and the UI InputField validator pusher further down
		// go into slots for two different nested types that share a short name.
		LuaInterface.StackTraits<TMPro.TMP_InputField.OnValidateInput>.Push = new System.Action<System.IntPtr,TMPro.TMP_InputField.OnValidateInput>(Push_TMPro_TMP_InputField_OnValidateInput);
		LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = new System.Action<System.IntPtr,UnityEngine.Canvas.WillRenderCanvases>(Push_UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<UnityEngine.Vector2>>(Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<System.Single>>(Push_UnityEngine_Events_UnityAction_float);
		LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = new System.Action<System.IntPtr,UnityEngine.UI.InputField.OnValidateInput>(Push_UnityEngine_UI_InputField_OnValidateInput);
		// The UnityAction pushers over String, Int32 and Boolean on this line and the next two are
		// set apart from the System_Action pushers by their UnityEngine_Events_UnityAction prefix.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<System.String>>(Push_UnityEngine_Events_UnityAction_string);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Int32>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<System.Int32>>(Push_UnityEngine_Events_UnityAction_int);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<System.Boolean>>(Push_UnityEngine_Events_UnityAction_bool);
		// The EventFunction pushers keep the interface order of the earlier blocks, from
		// IPointerMoveHandler through ICancelHandler.
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerMoveHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerMoveHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerEnterHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerExitHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerDownHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerUpHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IPointerClickHandler);
		// The drag-related interfaces each get their own pusher slot, one per closed EventFunction
		// type.
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IInitializePotentialDragHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IBeginDragHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDragHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IEndDragHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDropHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IScrollHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IUpdateSelectedHandler);
		// The selection handler pushers follow the drag and scroll ones, as in the earlier blocks.
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISelectHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IDeselectHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_IMoveHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ISubmitHandler);
		LuaInterface.StackTraits<UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>>.Push = new System.Action<System.IntPtr,UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>>(Push_UnityEngine_EventSystems_ExecuteEvents_EventFunction_UnityEngine_EventSystems_ICancelHandler);
		// The SpriteRenderer UnityAction pusher comes right after the EventFunction run, matching
		// its place in the other blocks.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Push = new System.Action<System.IntPtr,UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>(Push_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer);
		// The Func<Single, Single> pusher is named Push_System_Func_float_float and fills the slot
		// for that closed type.
		LuaInterface.StackTraits<System.Func<System.Single,System.Single>>.Push = new System.Action<System.IntPtr,System.Func<System.Single,System.Single>>(Push_System_Func_float_float);
		// The Spine pushers keep the nesting in their names: SkeletonRenderer appears only for the
		// delegates nested in that class.
		LuaInterface.StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = new System.Action<System.IntPtr,Spine.Unity.UpdateBonesDelegate>(Push_Spine_Unity_UpdateBonesDelegate);
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = new System.Action<System.IntPtr,Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>(Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		LuaInterface.StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = new System.Action<System.IntPtr,Spine.Unity.MeshGeneratorDelegate>(Push_Spine_Unity_MeshGeneratorDelegate);
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = new System.Action<System.IntPtr,Spine.Unity.SkeletonRenderer.InstructionDelegate>(Push_Spine_Unity_SkeletonRenderer_InstructionDelegate);
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = new System.Action<System.IntPtr,Spine.AnimationState.TrackEntryDelegate>(Push_Spine_AnimationState_TrackEntryDelegate);
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = new System.Action<System.IntPtr,Spine.AnimationState.TrackEntryEventDelegate>(Push_Spine_AnimationState_TrackEntryEventDelegate);
		// The LoopScrollRect provider pusher is bound through its nested delegate type, as in the
		// other registrations for it.
		LuaInterface.StackTraits<UnityEngine.UI.LoopScrollRect.ProvideDataDelegate>.Push = new System.Action<System.IntPtr,UnityEngine.UI.LoopScrollRect.ProvideDataDelegate>(Push_UnityEngine_UI_LoopScrollRect_ProvideDataDelegate);
		LuaInterface.StackTraits<System.Action<UnityEngine.Vector2>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.Vector2>>(Push_System_Action_UnityEngine_Vector2);
		// The share result pusher follows the same Push_ naming rule as the engine types.
		LuaInterface.StackTraits<NativeShare.ShareResultCallback>.Push = new System.Action<System.IntPtr,NativeShare.ShareResultCallback>(Push_NativeShare_ShareResultCallback);
		// The four Cinemachine pushers follow as rig and pipeline pairs, each in the slot for its
		// own nested delegate type.
		LuaInterface.StackTraits<Cinemachine.CinemachineFreeLook.CreateRigDelegate>.Push = new System.Action<System.IntPtr,Cinemachine.CinemachineFreeLook.CreateRigDelegate>(Push_Cinemachine_CinemachineFreeLook_CreateRigDelegate);
		LuaInterface.StackTraits<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>.Push = new System.Action<System.IntPtr,Cinemachine.CinemachineFreeLook.DestroyRigDelegate>(Push_Cinemachine_CinemachineFreeLook_DestroyRigDelegate);
		LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Push = new System.Action<System.IntPtr,Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>(Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate);
		LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Push = new System.Action<System.IntPtr,Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>(Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate);
		// The PlayableDirector pusher keeps the UnityEngine.Playables namespace in its name, like
		// its factory and check.
		LuaInterface.StackTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Push = new System.Action<System.IntPtr,System.Action<UnityEngine.Playables.PlayableDirector>>(Push_System_Action_UnityEngine_Playables_PlayableDirector);
		// Register ends after this assignment and returns nothing. Its only effects are the
		// dictionary entries and the static state set through DelegateTraits, TypeTraits and
		// StackTraits.
		LuaInterface.StackTraits<System.Action<System.String[]>>.Push = new System.Action<System.IntPtr,System.Action<System.String[]>>(Push_System_Action_strings);
	}
}
