/*
 * Exposes Cinemachine.CinemachineImpulseDefinition to Lua scripts through the ToLua binding layer.
 * Register, called with a LuaState, builds a Lua class table whose entries point at the static
 * callbacks below: a zero-argument constructor, three instance methods, a tostring hook and a
 * getter/setter pair for each of seventeen fields. Every callback receives the raw Lua state
 * pointer and reads its arguments from fixed stack positions, with index 1 as the receiver. Each
 * callback returns the count of values it pushed. Each body runs inside a try block whose catch
 * turns the managed exception into a Lua error through toluaL_exception, so no exception crosses
 * back into native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; the Lua class table that Register builds is its only lasting effect,
/// and every other member is a callback that table points at.
/// </summary>
public class Cinemachine_CinemachineImpulseDefinitionWrap
{
	/// <summary>
	/// Must run once per LuaState before any Lua script uses the class; the registrations go
	/// between BeginClass and EndClass so they attach to this type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so Lua lookups that miss on this table fall
		// back to the generic object bindings rather than to another Cinemachine wrapper.
		L.BeginClass(typeof(Cinemachine.CinemachineImpulseDefinition), typeof(System.Object));
		L.RegFunction("OnValidate", OnValidate);
		L.RegFunction("CreateEvent", CreateEvent);
		L.RegFunction("CreateAndReturnEvent", CreateAndReturnEvent);
		// Lua scripts construct instances by calling New on the class table; the name maps to the
		// constructor callback rather than to a method on the type.
		L.RegFunction("New", _CreateCinemachine_CinemachineImpulseDefinition);
		// Routes Lua's tostring on an instance to the shared ToLua helper instead of a
		// type-specific formatter.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under the field's own name, so reading or
		// assigning that key from Lua runs the matching callback below.
		L.RegVar("m_ImpulseChannel", get_m_ImpulseChannel, set_m_ImpulseChannel);
		L.RegVar("m_ImpulseShape", get_m_ImpulseShape, set_m_ImpulseShape);
		L.RegVar("m_CustomImpulseShape", get_m_CustomImpulseShape, set_m_CustomImpulseShape);
		L.RegVar("m_ImpulseDuration", get_m_ImpulseDuration, set_m_ImpulseDuration);
		L.RegVar("m_ImpulseType", get_m_ImpulseType, set_m_ImpulseType);
		L.RegVar("m_DissipationRate", get_m_DissipationRate, set_m_DissipationRate);
		L.RegVar("m_RawSignal", get_m_RawSignal, set_m_RawSignal);
		L.RegVar("m_AmplitudeGain", get_m_AmplitudeGain, set_m_AmplitudeGain);
		L.RegVar("m_FrequencyGain", get_m_FrequencyGain, set_m_FrequencyGain);
		L.RegVar("m_RepeatMode", get_m_RepeatMode, set_m_RepeatMode);
		L.RegVar("m_Randomize", get_m_Randomize, set_m_Randomize);
		L.RegVar("m_TimeEnvelope", get_m_TimeEnvelope, set_m_TimeEnvelope);
		L.RegVar("m_ImpactRadius", get_m_ImpactRadius, set_m_ImpactRadius);
		L.RegVar("m_DirectionMode", get_m_DirectionMode, set_m_DirectionMode);
		L.RegVar("m_DissipationMode", get_m_DissipationMode, set_m_DissipationMode);
		L.RegVar("m_DissipationDistance", get_m_DissipationDistance, set_m_DissipationDistance);
		L.RegVar("m_PropagationSpeed", get_m_PropagationSpeed, set_m_PropagationSpeed);
		// Closes the class table; registrations made after this would not land on
		// CinemachineImpulseDefinition.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua function, which ahead-of-time compiled
	/// platforms need in order to invoke it through the LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCinemachine_CinemachineImpulseDefinition(IntPtr L)
	{
		try
		{
			// The stack top is the argument count; a call like Class.New() leaves nothing on the
			// stack, so count is 0.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any call with one or more arguments
			// falls to the error branch.
			if (count == 0)
			{
				Cinemachine.CinemachineImpulseDefinition obj = new Cinemachine.CinemachineImpulseDefinition();
				// The new object is pushed as userdata and the return of 1 tells Lua one result is
				// on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message; its int return only satisfies
				// the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Cinemachine.CinemachineImpulseDefinition.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnValidate(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is accepted; a call written with extra arguments
			// fails here before OnValidate runs.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the field accessors, the receiver here is type-checked, so a nil or a wrong
			// type at index 1 raises an argument error rather than a cast failure.
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)ToLua.CheckObject<Cinemachine.CinemachineImpulseDefinition>(L, 1);
			// OnValidate is called for its side effects on obj; returning 0 pushes nothing back to
			// Lua.
			obj.OnValidate();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateEvent(IntPtr L)
	{
		try
		{
			// Three stack slots are required: the receiver at 1 and two Vector3 values at 2 and 3,
			// as in def:CreateEvent(pos, vel).
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)ToLua.CheckObject<Cinemachine.CinemachineImpulseDefinition>(L, 1);
			// Stack positions map in order to the two parameters, so swapping them on the Lua side
			// swaps them in the C# call.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// The created event is not handed back to Lua; scripts that need a handle to it call
			// CreateAndReturnEvent instead.
			obj.CreateEvent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateAndReturnEvent(IntPtr L)
	{
		try
		{
			// Takes the same three arguments in the same order as CreateEvent; the two differ only
			// in what they push back.
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)ToLua.CheckObject<Cinemachine.CinemachineImpulseDefinition>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// Unlike CreateEvent, the resulting ImpulseEvent object is kept so it can be returned
			// to the script.
			Cinemachine.CinemachineImpulseManager.ImpulseEvent o = obj.CreateAndReturnEvent(arg0,arg1);
			// The event goes back as userdata, so Lua gets a reference to the object
			// CreateAndReturnEvent returned and can read or change its members through its own
			// bindings.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ImpulseChannel(IntPtr L)
	{
		// Declared outside the try so the catch can still see whatever was read from index 1.
		object o = null;

		try
		{
			// ToObject does no type check; a nil receiver leaves o null and the field read below
			// throws, which the catch reports.
			o = ToLua.ToObject(L, 1);
			// A receiver of some other type fails this cast with InvalidCastException, which also
			// lands in the catch.
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			int ret = obj.m_ImpulseChannel;
			// The int channel value is pushed as a Lua integer; the return of 1 marks one result.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o lets toluaL_exception report the nil-index message when the receiver was
			// nil and the managed exception otherwise.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseChannel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ImpulseShape(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			Cinemachine.CinemachineImpulseDefinition.ImpulseShapes ret = obj.m_ImpulseShape;
			// Enum values are pushed through the generic Push overload so Lua receives the bound
			// enum rather than a bare number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseShape on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_CustomImpulseShape(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			UnityEngine.AnimationCurve ret = obj.m_CustomImpulseShape;
			// AnimationCurve is a reference type, so Lua gets a handle to the same curve obj
			// holds; changing it from Lua changes obj's curve.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CustomImpulseShape on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ImpulseDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_ImpulseDuration;
			// The float is widened to a Lua number; no precision is lost on the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ImpulseType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			Cinemachine.CinemachineImpulseDefinition.ImpulseTypes ret = obj.m_ImpulseType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DissipationRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_DissipationRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_RawSignal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			Cinemachine.SignalSourceAsset ret = obj.m_RawSignal;
			// SignalSourceAsset goes through Push rather than PushObject, letting ToLua pick the
			// overload for this asset type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RawSignal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_AmplitudeGain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_AmplitudeGain;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AmplitudeGain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FrequencyGain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_FrequencyGain;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FrequencyGain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_RepeatMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			Cinemachine.CinemachineImpulseDefinition.RepeatMode ret = obj.m_RepeatMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RepeatMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Randomize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			bool ret = obj.m_Randomize;
			// Pushed as a real Lua boolean, so Lua truthiness tests on the result behave as
			// expected.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Randomize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_TimeEnvelope(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// EnvelopeDefinition is a struct, so this read already yields a copy of the field.
			Cinemachine.CinemachineImpulseManager.EnvelopeDefinition ret = obj.m_TimeEnvelope;
			// PushValue hands Lua a boxed copy; changing its members in Lua leaves obj untouched
			// until the whole value is assigned back through set_m_TimeEnvelope.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TimeEnvelope on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ImpactRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_ImpactRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpactRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DirectionMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// The enum type lives on ImpulseEvent, not on the definition, and is pushed the same
			// way as the other enums.
			Cinemachine.CinemachineImpulseManager.ImpulseEvent.DirectionMode ret = obj.m_DirectionMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DirectionMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DissipationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Like m_DirectionMode, this enum type belongs to ImpulseEvent and is pushed through
			// Push.
			Cinemachine.CinemachineImpulseManager.ImpulseEvent.DissipationMode ret = obj.m_DissipationMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DissipationDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float ret = obj.m_DissipationDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_PropagationSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Read straight from the field; no scaling or clamping happens in the binding.
			float ret = obj.m_PropagationSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PropagationSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ImpulseChannel(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver the same unchecked way as getters, so a nil self is
			// reported by the catch with the nil-index message.
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// luaL_checknumber raises a Lua error for a non-number; the cast to int truncates
			// toward zero, so 2.7 becomes channel 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_ImpulseChannel = arg0;
			// Setters push nothing, so the return is 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseChannel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ImpulseShape(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// The value at index 2 must already be the bound ImpulseShapes enum; CheckObject
			// rejects other types before the cast runs.
			Cinemachine.CinemachineImpulseDefinition.ImpulseShapes arg0 = (Cinemachine.CinemachineImpulseDefinition.ImpulseShapes)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineImpulseDefinition.ImpulseShapes));
			obj.m_ImpulseShape = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseShape on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_CustomImpulseShape(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// The assigned curve is stored by reference, so later edits to that curve object from
			// Lua also affect obj.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_CustomImpulseShape = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CustomImpulseShape on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ImpulseDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Lua numbers are doubles and are narrowed to float here, so a value like 0.1 is
			// stored as the nearest float rather than exactly.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_ImpulseDuration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ImpulseType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Same enum check as m_ImpulseShape but against ImpulseTypes; a value of the other
			// enum type is rejected.
			Cinemachine.CinemachineImpulseDefinition.ImpulseTypes arg0 = (Cinemachine.CinemachineImpulseDefinition.ImpulseTypes)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineImpulseDefinition.ImpulseTypes));
			obj.m_ImpulseType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpulseType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DissipationRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_DissipationRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_RawSignal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// CheckObject<SignalSourceAsset> validates the argument type before the assignment
			// replaces obj's signal reference.
			Cinemachine.SignalSourceAsset arg0 = (Cinemachine.SignalSourceAsset)ToLua.CheckObject<Cinemachine.SignalSourceAsset>(L, 2);
			obj.m_RawSignal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RawSignal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_AmplitudeGain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_AmplitudeGain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AmplitudeGain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FrequencyGain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_FrequencyGain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FrequencyGain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_RepeatMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Requires the RepeatMode enum nested in CinemachineImpulseDefinition; a plain Lua
			// number is not accepted as a substitute here.
			Cinemachine.CinemachineImpulseDefinition.RepeatMode arg0 = (Cinemachine.CinemachineImpulseDefinition.RepeatMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineImpulseDefinition.RepeatMode));
			obj.m_RepeatMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RepeatMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Randomize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// luaL_checkboolean requires an actual boolean at index 2 rather than coercing other
			// values by truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Randomize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Randomize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_TimeEnvelope(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// StackTraits reads the struct from the stack as a value, so the assignment copies it
			// into obj and later edits to the Lua-side value do not reach obj.
			Cinemachine.CinemachineImpulseManager.EnvelopeDefinition arg0 = StackTraits<Cinemachine.CinemachineImpulseManager.EnvelopeDefinition>.Check(L, 2);
			obj.m_TimeEnvelope = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TimeEnvelope on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ImpactRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Same double-to-float narrowing as the other float setters; no range check is
			// applied, so zero or negative values are stored as given.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_ImpactRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ImpactRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DirectionMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Checked against ImpulseEvent.DirectionMode, matching the type the getter pushes, so
			// a value read from m_DirectionMode can be assigned straight back.
			Cinemachine.CinemachineImpulseManager.ImpulseEvent.DirectionMode arg0 = (Cinemachine.CinemachineImpulseManager.ImpulseEvent.DirectionMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineImpulseManager.ImpulseEvent.DirectionMode));
			obj.m_DirectionMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DirectionMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DissipationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Checked against ImpulseEvent.DissipationMode; a DirectionMode value at index 2 fails
			// this check even though both enums belong to ImpulseEvent.
			Cinemachine.CinemachineImpulseManager.ImpulseEvent.DissipationMode arg0 = (Cinemachine.CinemachineImpulseManager.ImpulseEvent.DissipationMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineImpulseManager.ImpulseEvent.DissipationMode));
			obj.m_DissipationMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DissipationDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Narrowed to float and stored with no validation, so the binding itself imposes no
			// range on the distance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_DissipationDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DissipationDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_PropagationSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineImpulseDefinition obj = (Cinemachine.CinemachineImpulseDefinition)o;
			// Last of the float setters; the value is narrowed to float and stored as given, with
			// the same unchecked receiver read and nil-index error path as the others.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_PropagationSpeed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PropagationSpeed on a nil value");
		}
	}
}
