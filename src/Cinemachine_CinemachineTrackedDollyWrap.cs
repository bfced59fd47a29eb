/*
 * Exposes Cinemachine's tracked-dolly camera component to Lua scripts through ToLua. Register
 * declares the class, with its base class, on a LuaState and binds two methods, the equality and
 * tostring metamethods, a getter/setter pair for each public field, and getter-only entries for
 * IsValid and Stage. Each callback reads the instance from Lua stack slot 1 and any argument from
 * slot 2 onward, calls into the component, pushes results, and returns how many values it pushed.
 * Exceptions are caught in every callback and turned into Lua errors by toluaL_exception, so none
 * propagates out of the native callback.
 */
using LuaInterface;
using System;
using Cinemachine;
using UnityEngine;

public class Cinemachine_CinemachineTrackedDollyWrap
{
	/// <summary>
	/// Must run during binding setup, before Lua code touches the class. BeginClass and EndClass
	/// bracket every registration, so all RegFunction and RegVar calls must stay between them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing CinemachineComponentBase as the base type lets Lua reach members bound for the
		// base class, which are not registered again here.
		L.BeginClass(typeof(Cinemachine.CinemachineTrackedDolly), typeof(Cinemachine.CinemachineComponentBase), null);
		L.RegFunction("GetMaxDampTime", new LuaCSFunction(GetMaxDampTime));
		L.RegFunction("MutateCameraState", new LuaCSFunction(MutateCameraState));
		// Lua's == on two of these objects is routed to op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so Lua field reads and assignments call the get_ and
		// set_ callbacks. Adding a field means writing both callbacks and registering them here.
		L.RegVar("m_Path", new LuaCSFunction(get_m_Path), new LuaCSFunction(set_m_Path));
		L.RegVar("m_PathPosition", new LuaCSFunction(get_m_PathPosition), new LuaCSFunction(set_m_PathPosition));
		L.RegVar("m_PositionUnits", new LuaCSFunction(get_m_PositionUnits), new LuaCSFunction(set_m_PositionUnits));
		L.RegVar("m_PathOffset", new LuaCSFunction(get_m_PathOffset), new LuaCSFunction(set_m_PathOffset));
		L.RegVar("m_XDamping", new LuaCSFunction(get_m_XDamping), new LuaCSFunction(set_m_XDamping));
		L.RegVar("m_YDamping", new LuaCSFunction(get_m_YDamping), new LuaCSFunction(set_m_YDamping));
		L.RegVar("m_ZDamping", new LuaCSFunction(get_m_ZDamping), new LuaCSFunction(set_m_ZDamping));
		L.RegVar("m_CameraUp", new LuaCSFunction(get_m_CameraUp), new LuaCSFunction(set_m_CameraUp));
		L.RegVar("m_PitchDamping", new LuaCSFunction(get_m_PitchDamping), new LuaCSFunction(set_m_PitchDamping));
		L.RegVar("m_YawDamping", new LuaCSFunction(get_m_YawDamping), new LuaCSFunction(set_m_YawDamping));
		L.RegVar("m_RollDamping", new LuaCSFunction(get_m_RollDamping), new LuaCSFunction(set_m_RollDamping));
		L.RegVar("m_AutoDolly", new LuaCSFunction(get_m_AutoDolly), new LuaCSFunction(set_m_AutoDolly));
		// A null setter makes IsValid and Stage read-only from Lua; assigning to them does not
		// reach a setter.
		L.RegVar("IsValid", new LuaCSFunction(get_IsValid), null);
		L.RegVar("Stage", new LuaCSFunction(get_Stage), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be called back from native Lua code on ahead-of-time
	/// compiled platforms such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxDampTime(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance called with colon syntax, is accepted; any other
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a CinemachineTrackedDolly, before
			// any component code runs.
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)ToLua.CheckObject<Cinemachine.CinemachineTrackedDolly>(L, 1);
			float o = obj.GetMaxDampTime();
			LuaDLL.lua_pushnumber(L, o);
			// The return value tells Lua how many results were pushed: here one number.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MutateCameraState(IntPtr L)
	{
		try
		{
			// Expects the instance, a CameraState and a time-step number, in that order.
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)ToLua.CheckObject<Cinemachine.CinemachineTrackedDolly>(L, 1);
			// The CameraState is read into a local. The component mutates that local through ref,
			// so the Lua caller sees the result only through the value pushed back below, and must
			// use the return value.
			Cinemachine.CameraState a1 = StackTraits<Cinemachine.CameraState>.Check(L, 2);
			// luaL_checknumber raises a Lua error for a non-number. The double is narrowed to
			// float, so very precise Lua values lose digits.
			float a2 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.MutateCameraState(ref a1, a2);
			// PushValue sends the mutated state back as the single result.
			ToLua.PushValue(L, a1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are taken with ToObject and not type-checked. An operand that is not a
			// UnityEngine.Object makes the cast throw, which the catch reports as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object a2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to a null reference, unlike plain reference equality.
			bool o = a1 == a2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Path(IntPtr L)
	{
		// Declared outside the try so the catch can hand the instance to toluaL_exception, which
		// reports the nil-index message when the instance is missing.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type fails at the cast on the next line, and a
			// nil instance fails at the field access; both land in the catch.
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase ret = ((Cinemachine.CinemachineTrackedDolly)o).m_Path;
			// Pushes the path object, which is a reference, so Lua shares the same path component
			// rather than a copy.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Path on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PathPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Every float getter follows this pattern: read the field, push it as a Lua number,
			// return one result.
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_PathPosition;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PathPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PositionUnits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase.PositionUnits ret = ((Cinemachine.CinemachineTrackedDolly)o).m_PositionUnits;
			// The enum is pushed through ToLua's Push for this enum type, so Lua receives a value
			// it can pass back to set_m_PositionUnits.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PositionUnits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PathOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((Cinemachine.CinemachineTrackedDolly)o).m_PathOffset;
			// Vector3 is a struct, so Lua gets a copy. Changing its components in Lua does not
			// move the offset until the whole vector is assigned back through set_m_PathOffset.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PathOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_XDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_XDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_XDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_YDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_YDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ZDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_ZDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ZDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_CameraUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly.CameraUpMode ret = ((Cinemachine.CinemachineTrackedDolly)o).m_CameraUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CameraUp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PitchDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_PitchDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PitchDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_YawDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_YawDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YawDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_RollDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((Cinemachine.CinemachineTrackedDolly)o).m_RollDamping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RollDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AutoDolly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly.AutoDolly ret = ((Cinemachine.CinemachineTrackedDolly)o).m_AutoDolly;
			// AutoDolly is pushed with PushValue, as a value type, so Lua holds a copy. Editing
			// its fields in Lua has no effect on the component until the whole value is assigned
			// back through set_m_AutoDolly.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoDolly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Cinemachine.CinemachineTrackedDolly)o).IsValid;
			// IsValid is read from the component on every access, not cached, so it reflects the
			// current state of the component.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Stage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineCore.Stage ret = ((Cinemachine.CinemachineTrackedDolly)o).Stage;
			// Stage reports which stage of the camera pipeline this component belongs to; it is
			// read-only from Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Stage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// Unlike the instance in slot 1, the new value is checked against CinemachinePathBase,
			// so a wrong type raises a Lua error before the field changes.
			Cinemachine.CinemachinePathBase arg0 = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 2);
			obj.m_Path = arg0;
			// Setters return zero because an assignment yields no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Path on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PathPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// A non-number raises a Lua error and leaves the field unchanged, because the check
			// runs before the assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_PathPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PathPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PositionUnits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// The enum is checked against its exact type, so a value of another type is rejected
			// rather than silently converted.
			Cinemachine.CinemachinePathBase.PositionUnits arg0 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			obj.m_PositionUnits = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PositionUnits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PathOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// The vector from slot 2 is copied into the field, so later changes to the Lua-side
			// vector do not affect the component.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_PathOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PathOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_XDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_XDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_XDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_YDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_YDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ZDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_ZDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ZDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_CameraUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// Same type-checked enum read as for position units, applied to the camera-up mode.
			Cinemachine.CinemachineTrackedDolly.CameraUpMode arg0 = (Cinemachine.CinemachineTrackedDolly.CameraUpMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineTrackedDolly.CameraUpMode));
			obj.m_CameraUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CameraUp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PitchDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_PitchDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PitchDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_YawDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_YawDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YawDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_RollDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_RollDamping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RollDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AutoDolly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTrackedDolly obj = (Cinemachine.CinemachineTrackedDolly)o;
			// The whole AutoDolly value is replaced at once, so a Lua script must supply every
			// field of it, typically by reading it, editing the copy and assigning it back.
			Cinemachine.CinemachineTrackedDolly.AutoDolly arg0 = StackTraits<Cinemachine.CinemachineTrackedDolly.AutoDolly>.Check(L, 2);
			obj.m_AutoDolly = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoDolly on a nil value");
		}
	}
}
