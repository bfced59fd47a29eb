/*
 * Exposes Unity's Cinemachine free-look camera to Lua scripts through the tolua runtime. Register
 * is called with a LuaState and binds each Lua-visible name to one of the static callbacks below,
 * inside a BeginClass/EndClass pair. Each callback reads its arguments from the Lua stack, calls
 * the matching C# member, pushes any result and returns how many values it pushed. For instance
 * members, slot 1 holds the camera. Any exception is turned into a Lua error by toluaL_exception
 * instead of unwinding into the native Lua caller. The class keeps no state of its own; the only
 * shared state it touches is the camera's static rig override delegates.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static, and the callbacks are reached only through the function pointers handed
/// to the LuaState in Register.
/// </summary>
public class Cinemachine_CinemachineFreeLookWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass lands on the
	/// CinemachineFreeLook class. Naming CinemachineVirtualCameraBase as the base type ties this
	/// class to that type's binding for members not listed here. The calls must stay between the
	/// two brackets.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineFreeLook), typeof(Cinemachine.CinemachineVirtualCameraBase));
		L.RegFunction("GetRig", GetRig);
		L.RegFunction("UpdateInputAxisProvider", UpdateInputAxisProvider);
		L.RegFunction("IsLiveChild", IsLiveChild);
		L.RegFunction("OnTargetObjectWarped", OnTargetObjectWarped);
		L.RegFunction("ForceCameraPosition", ForceCameraPosition);
		L.RegFunction("InternalUpdateCameraState", InternalUpdateCameraState);
		L.RegFunction("OnTransitionFromCamera", OnTransitionFromCamera);
		L.RegFunction("GetLocalPositionForCameraFromInput", GetLocalPositionForCameraFromInput);
		// Registering op_Equality as __eq makes Lua's == operator on two wrapped cameras use Unity
		// object equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses the shared ToLua formatter, so no per-type string code is needed here.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. The names keep the C#
		// spelling, including the m_ prefix, so Lua code reads obj.m_LookAt, not obj.lookAt.
		L.RegVar("m_LookAt", get_m_LookAt, set_m_LookAt);
		L.RegVar("m_Follow", get_m_Follow, set_m_Follow);
		L.RegVar("m_CommonLens", get_m_CommonLens, set_m_CommonLens);
		L.RegVar("m_Lens", get_m_Lens, set_m_Lens);
		L.RegVar("m_Transitions", get_m_Transitions, set_m_Transitions);
		L.RegVar("m_YAxis", get_m_YAxis, set_m_YAxis);
		L.RegVar("m_YAxisRecentering", get_m_YAxisRecentering, set_m_YAxisRecentering);
		L.RegVar("m_XAxis", get_m_XAxis, set_m_XAxis);
		L.RegVar("m_Heading", get_m_Heading, set_m_Heading);
		L.RegVar("m_RecenterToTargetHeading", get_m_RecenterToTargetHeading, set_m_RecenterToTargetHeading);
		L.RegVar("m_BindingMode", get_m_BindingMode, set_m_BindingMode);
		L.RegVar("m_SplineCurvature", get_m_SplineCurvature, set_m_SplineCurvature);
		L.RegVar("m_Orbits", get_m_Orbits, set_m_Orbits);
		// These two are static on CinemachineFreeLook, so an assignment from Lua changes them for
		// every free-look camera, not just one instance.
		L.RegVar("CreateRigOverride", get_CreateRigOverride, set_CreateRigOverride);
		L.RegVar("DestroyRigOverride", get_DestroyRigOverride, set_DestroyRigOverride);
		// A null setter makes RigNames read-only from Lua. State is registered the same way.
		L.RegVar("RigNames", get_RigNames, null);
		L.RegVar("PreviousStateIsValid", get_PreviousStateIsValid, set_PreviousStateIsValid);
		L.RegVar("State", get_State, null);
		L.RegVar("LookAt", get_LookAt, set_LookAt);
		L.RegVar("Follow", get_Follow, set_Follow);
		// These entries let Lua build the two delegate types from Lua functions. The results can
		// then be assigned to CreateRigOverride or DestroyRigOverride.
		L.RegFunction("DestroyRigDelegate", Cinemachine_CinemachineFreeLook_DestroyRigDelegate);
		L.RegFunction("CreateRigDelegate", Cinemachine_CinemachineFreeLook_CreateRigDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable Lua C function, which ahead-of-time
	/// compiled platforms need for callbacks passed to native code. Every callback in this class
	/// carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRig(System.IntPtr L)
	{
		try
		{
			// Expects exactly self and an index. CheckArgsCount raises a Lua error for any other
			// count before the camera is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so Lua 1.9
			// selects rig 1 and -0.5 selects rig 0. Range checking is left to GetRig itself.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachineVirtualCamera o = obj.GetRig(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returns 1 because exactly one value, the rig camera, was pushed.
			return 1;
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error so it does not propagate through the
			// native Lua call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateInputAxisProvider(System.IntPtr L)
	{
		try
		{
			// Only self is accepted. Nothing is read besides the camera.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			obj.UpdateInputAxisProvider();
			// The wrapped method is void, so nothing is pushed and 0 is returned.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsLiveChild(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts self too, so obj:IsLiveChild(cam) arrives as 2 and
			// obj:IsLiveChild(cam, true) as 3. The count alone picks which C# overload runs.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
				Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
				bool o = obj.IsLiveChild(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
				Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
				// The third slot is read as the extra bool of the two-argument overload.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.IsLiveChild(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, including a bare call with only self, is reported as invalid
				// arguments without touching the camera.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Cinemachine.CinemachineFreeLook.IsLiveChild");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnTargetObjectWarped(System.IntPtr L)
	{
		try
		{
			// All three slots are required. Slot 2 must be a Transform, and slot 3 is read as a
			// Vector3 and passed as the second argument.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			obj.OnTargetObjectWarped(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForceCameraPosition(System.IntPtr L)
	{
		try
		{
			// Position comes from slot 2 and rotation from slot 3. They are read with ToVector3
			// and ToQuaternion, not with a Check call.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Quaternion arg1 = LuaInterface.ToLua.ToQuaternion(L, 3);
			obj.ForceCameraPosition(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InternalUpdateCameraState(System.IntPtr L)
	{
		try
		{
			// Slot 2 is a Vector3, and slot 3 is a number narrowed from double to float before the
			// call.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.InternalUpdateCameraState(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnTransitionFromCamera(System.IntPtr L)
	{
		try
		{
			// Takes four slots: self, a camera checked against the ICinemachineCamera interface, a
			// Vector3 and a number narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.OnTransitionFromCamera(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetLocalPositionForCameraFromInput(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineFreeLook>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Vector3 result is pushed as a single value, so Lua receives one return value.
			UnityEngine.Vector3 o = obj.GetLocalPositionForCameraFromInput(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Uses ToObject, not CheckObject, so an operand is read without a type check against
			// CinemachineFreeLook.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed Unity object compares
			// equal to null, and two distinct cameras compare unequal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_LookAt(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with a
		// message naming the member. If slot 1 held nil, the cast yields null and the field read
		// throws, which leads to the "attempt to index" error. Every instance getter and setter
		// below follows this shape.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// Reads the field directly. get_LookAt, further down, goes through the LookAt property
			// instead.
			UnityEngine.Transform ret = obj.m_LookAt;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_LookAt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			UnityEngine.Transform ret = obj.m_Follow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_CommonLens(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The bool is pushed as a native Lua boolean.
			bool ret = obj.m_CommonLens;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CommonLens on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Lens(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The struct is copied into ret and pushed with PushValue, so Lua edits to the pushed
			// value do not reach the camera until it is assigned back through set_m_Lens. The same
			// holds for m_Transitions, both axes, both recentering settings, m_Heading and State.
			Cinemachine.LensSettings ret = obj.m_Lens;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Lens on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Transitions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.CinemachineVirtualCameraBase.TransitionParams ret = obj.m_Transitions;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Transitions on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_YAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// To change one setting of the vertical axis from Lua, read m_YAxis, edit that copy,
			// then assign the whole AxisState back.
			Cinemachine.AxisState ret = obj.m_YAxis;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YAxis on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_YAxisRecentering(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState.Recentering ret = obj.m_YAxisRecentering;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YAxisRecentering on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_XAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState ret = obj.m_XAxis;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_XAxis on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Heading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.CinemachineOrbitalTransposer.Heading ret = obj.m_Heading;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Heading on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_RecenterToTargetHeading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState.Recentering ret = obj.m_RecenterToTargetHeading;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RecenterToTargetHeading on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_BindingMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.CinemachineTransposer.BindingMode ret = obj.m_BindingMode;
			// The enum goes through the general Push overload. set_m_BindingMode reads it back
			// with a type-checked CheckObject against the enum type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BindingMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_SplineCurvature(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			float ret = obj.m_SplineCurvature;
			// The float is widened to a Lua number. set_m_SplineCurvature narrows it back, so a
			// value written from Lua is rounded to float precision.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_SplineCurvature on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Orbits(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The array is pushed with Push, not PushValue. set_m_Orbits replaces the field with
			// the array CheckStructArray returns.
			Cinemachine.CinemachineFreeLook.Orbit[] ret = obj.m_Orbits;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Orbits on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CreateRigOverride(IntPtr L)
	{
		try
		{
			// This is a static member, so no instance is read from the stack. The catch has no
			// nil-index message because there is no object that could be nil.
			LuaInterface.ToLua.Push(L, Cinemachine.CinemachineFreeLook.CreateRigOverride);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DestroyRigOverride(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Cinemachine.CinemachineFreeLook.DestroyRigOverride);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RigNames(IntPtr L)
	{
		try
		{
			// RigNames is static and has no registered setter, so Lua can only read it.
			LuaInterface.ToLua.Push(L, Cinemachine.CinemachineFreeLook.RigNames);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PreviousStateIsValid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The same instance-getter shape, pushing a Lua boolean.
			bool ret = obj.PreviousStateIsValid;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PreviousStateIsValid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_State(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// State has no setter, so Lua receives a CameraState value it cannot write back.
			Cinemachine.CameraState ret = obj.State;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LookAt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// Unlike get_m_LookAt, this reads through the LookAt property, so any logic in that
			// property's getter runs.
			UnityEngine.Transform ret = obj.LookAt;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// Reads through the Follow property, not the m_Follow field that get_m_Follow reads.
			UnityEngine.Transform ret = obj.Follow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_LookAt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// Setters take the new value from slot 2. CheckObject<Transform> raises a Lua error
			// for a value of another type before the field is assigned.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.m_LookAt = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_LookAt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.m_Follow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_CommonLens(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The value must be a Lua boolean. It replaces the field as is.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_CommonLens = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CommonLens on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Lens(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// StackTraits<LensSettings>.Check converts the Lua value back into the struct, and the
			// whole lens is replaced in one assignment.
			Cinemachine.LensSettings arg0 = LuaInterface.StackTraits<Cinemachine.LensSettings>.Check(L, 2);
			obj.m_Lens = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Lens on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Transitions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.CinemachineVirtualCameraBase.TransitionParams arg0 = LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCameraBase.TransitionParams>.Check(L, 2);
			obj.m_Transitions = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Transitions on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_YAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The whole AxisState is replaced, so every setting of the axis comes from the value
			// Lua passes.
			Cinemachine.AxisState arg0 = LuaInterface.StackTraits<Cinemachine.AxisState>.Check(L, 2);
			obj.m_YAxis = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YAxis on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_YAxisRecentering(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState.Recentering arg0 = LuaInterface.StackTraits<Cinemachine.AxisState.Recentering>.Check(L, 2);
			obj.m_YAxisRecentering = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_YAxisRecentering on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_XAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState arg0 = LuaInterface.StackTraits<Cinemachine.AxisState>.Check(L, 2);
			obj.m_XAxis = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_XAxis on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Heading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// Replaces the full Heading struct in one assignment, just as the other struct setters
			// do.
			Cinemachine.CinemachineOrbitalTransposer.Heading arg0 = LuaInterface.StackTraits<Cinemachine.CinemachineOrbitalTransposer.Heading>.Check(L, 2);
			obj.m_Heading = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Heading on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_RecenterToTargetHeading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			Cinemachine.AxisState.Recentering arg0 = LuaInterface.StackTraits<Cinemachine.AxisState.Recentering>.Check(L, 2);
			obj.m_RecenterToTargetHeading = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RecenterToTargetHeading on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_BindingMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The enum is read by runtime type through CheckObject with typeof. A value not
			// accepted as that enum raises a Lua error.
			Cinemachine.CinemachineTransposer.BindingMode arg0 = (Cinemachine.CinemachineTransposer.BindingMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineTransposer.BindingMode));
			obj.m_BindingMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BindingMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_SplineCurvature(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// luaL_checknumber rejects non-numbers. The double is then narrowed to float, so 0.1
			// becomes the nearest float value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_SplineCurvature = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_SplineCurvature on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Orbits(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// CheckStructArray reads slot 2 as an array of Orbit structs, and that array becomes
			// the field's new value.
			Cinemachine.CinemachineFreeLook.Orbit[] arg0 = LuaInterface.ToLua.CheckStructArray<Cinemachine.CinemachineFreeLook.Orbit>(L, 2);
			obj.m_Orbits = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Orbits on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CreateRigOverride(IntPtr L)
	{
		try
		{
			// The new delegate comes from slot 2, because slot 1 is whatever the field was indexed
			// on. One made by the CreateRigDelegate constructor registered above fits here. The
			// assignment affects all free-look cameras.
			Cinemachine.CinemachineFreeLook.CreateRigOverride = (Cinemachine.CinemachineFreeLook.CreateRigDelegate)ToLua.CheckDelegate<Cinemachine.CinemachineFreeLook.CreateRigDelegate>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DestroyRigOverride(IntPtr L)
	{
		try
		{
			// Works the same way as set_CreateRigOverride, for the destroy hook. It is likewise
			// global to the class.
			Cinemachine.CinemachineFreeLook.DestroyRigOverride = (Cinemachine.CinemachineFreeLook.DestroyRigDelegate)ToLua.CheckDelegate<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PreviousStateIsValid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			// The bool comes from slot 2 and is written straight to the property.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PreviousStateIsValid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PreviousStateIsValid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LookAt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// Writes through the LookAt property, so its setter logic runs. set_m_LookAt assigns
			// the field instead.
			obj.LookAt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineFreeLook obj = (Cinemachine.CinemachineFreeLook)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// Writes through the Follow property. set_m_Follow assigns the m_Follow field
			// directly.
			obj.Follow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Cinemachine_CinemachineFreeLook_DestroyRigDelegate(System.IntPtr L)
	{
		try
		{
			// The count decides binding. With one argument, the delegate calls the Lua function as
			// is. With a second argument, which must be a table, the delegate is bound to that
			// table as self, as in DestroyRigDelegate(tbl.Destroy, tbl).
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, whichever branch runs.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate o = DelegateTraits<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<Cinemachine.CinemachineFreeLook.DestroyRigDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}

			// Either branch pushes exactly one delegate, so 1 is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Cinemachine_CinemachineFreeLook_CreateRigDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Same construction as DestroyRigDelegate above, for the CreateRigDelegate type. The
			// result can be assigned to CreateRigOverride.
			if (count == 1)
			{
				Delegate o = DelegateTraits<Cinemachine.CinemachineFreeLook.CreateRigDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				// The second argument must be a table. It becomes the self the wrapped function
				// receives.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<Cinemachine.CinemachineFreeLook.CreateRigDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
