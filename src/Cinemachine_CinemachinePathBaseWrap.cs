/*
 * Exposes Cinemachine.CinemachinePathBase to Lua through ToLua. Register declares the class and
 * binds each wrapper below as a Lua function, metamethod or variable. Every callback reads its
 * arguments from the Lua stack, with the instance at index 1 when called as obj:Method(...), calls
 * the matching C# member, pushes any result and returns how many values it pushed. Each callback
 * catches exceptions and hands them to toluaL_exception so they surface as Lua errors. Register's
 * calls must stay between BeginClass and EndClass.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachinePathBaseWrap
{
	/// <summary>
	/// Binds each Lua-visible name to its static callback. Variables registered with a null setter
	/// (MinPos, MaxPos, Looped, DistanceCacheSampleStepsPerSegment, PathLength) get only read
	/// access from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passes MonoBehaviour as the base type, linking this class's Lua table to the
		// registration of its base.
		L.BeginClass(typeof(Cinemachine.CinemachinePathBase), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("StandardizePos", StandardizePos);
		L.RegFunction("EvaluatePosition", EvaluatePosition);
		L.RegFunction("EvaluateTangent", EvaluateTangent);
		L.RegFunction("EvaluateOrientation", EvaluateOrientation);
		L.RegFunction("FindClosestPoint", FindClosestPoint);
		L.RegFunction("MinUnit", MinUnit);
		L.RegFunction("MaxUnit", MaxUnit);
		L.RegFunction("StandardizeUnit", StandardizeUnit);
		L.RegFunction("EvaluatePositionAtUnit", EvaluatePositionAtUnit);
		L.RegFunction("EvaluateTangentAtUnit", EvaluateTangentAtUnit);
		L.RegFunction("EvaluateOrientationAtUnit", EvaluateOrientationAtUnit);
		L.RegFunction("InvalidateDistanceCache", InvalidateDistanceCache);
		L.RegFunction("DistanceCacheIsValid", DistanceCacheIsValid);
		L.RegFunction("StandardizePathDistance", StandardizePathDistance);
		L.RegFunction("ToNativePathUnits", ToNativePathUnits);
		L.RegFunction("FromPathNativeUnits", FromPathNativeUnits);
		// Maps Lua's == on two of these objects to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua helper rather than a callback in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so m_Resolution and m_Appearance can be both
		// read and assigned from Lua.
		L.RegVar("m_Resolution", get_m_Resolution, set_m_Resolution);
		L.RegVar("m_Appearance", get_m_Appearance, set_m_Appearance);
		L.RegVar("MinPos", get_MinPos, null);
		L.RegVar("MaxPos", get_MaxPos, null);
		L.RegVar("Looped", get_Looped, null);
		L.RegVar("DistanceCacheSampleStepsPerSegment", get_DistanceCacheSampleStepsPerSegment, null);
		L.RegVar("PathLength", get_PathLength, null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a native-callable Lua C function,
	/// which AOT platforms need for static callbacks. This wrapper forwards one number to
	/// StandardizePos and returns the float result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StandardizePos(IntPtr L)
	{
		try
		{
			// Two arguments means self plus one number, which is what a colon call
			// obj:StandardizePos(x) supplies; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			// luaL_checknumber raises a Lua error on a non-number. The cast narrows Lua's double
			// to float, so precision beyond float is lost before the C# call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.StandardizePos(arg0);
			LuaDLL.lua_pushnumber(L, o);
			// Returning 1 tells Lua that one value, the number just pushed, is the result.
			return 1;
		}
		catch (Exception e)
		{
			// The return value of toluaL_exception is passed straight back to Lua, which ends the
			// call with the converted error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as StandardizePos, but the Vector3 result goes through ToLua.Push's Vector3
	/// overload rather than lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluatePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 o = obj.EvaluatePosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluateTangent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 o = obj.EvaluateTangent(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The result is a Quaternion, pushed through the matching ToLua.Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluateOrientation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Quaternion o = obj.EvaluateOrientation(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs five stack values: self, a Vector3 and three integers, in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindClosestPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			// The position is read with ToVector3 rather than a Check call, unlike the number
			// arguments after it.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Casting Lua's double to int truncates toward zero, so 2.7 becomes 2 and -2.7 becomes
			// -2 before they reach FindClosestPoint.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			float o = obj.FindClosestPoint(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The single argument is a PositionUnits value rather than a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MinUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			// The non-generic CheckObject checks the value against the PositionUnits type and
			// returns object, so the cast unboxes it to the enum.
			Cinemachine.CinemachinePathBase.PositionUnits arg0 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			float o = obj.MinUnit(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MaxUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			Cinemachine.CinemachinePathBase.PositionUnits arg0 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			float o = obj.MaxUnit(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is value first, then PositionUnits; swapping them from Lua fails the type
	/// checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StandardizeUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			float o = obj.StandardizeUnit(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument layout as StandardizeUnit; the Vector3 result is pushed as in
	/// EvaluatePosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluatePositionAtUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			UnityEngine.Vector3 o = obj.EvaluatePositionAtUnit(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluateTangentAtUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			UnityEngine.Vector3 o = obj.EvaluateTangentAtUnit(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EvaluateOrientationAtUnit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			UnityEngine.Quaternion o = obj.EvaluateOrientationAtUnit(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is expected. The C# method returns nothing, so the wrapper returns 0 and Lua
	/// receives no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvalidateDistanceCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			obj.InvalidateDistanceCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DistanceCacheIsValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			// The bool is pushed as a Lua boolean, so Lua sees true or false rather than 1 or 0.
			bool o = obj.DistanceCacheIsValid();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StandardizePathDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.StandardizePathDistance(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the value and then the PositionUnits it is expressed in, and pushes the converted
	/// float. FromPathNativeUnits below has the same argument layout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToNativePathUnits(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			float o = obj.ToNativePathUnits(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromPathNativeUnits(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)ToLua.CheckObject<Cinemachine.CinemachinePathBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Cinemachine.CinemachinePathBase.PositionUnits arg1 = (Cinemachine.CinemachinePathBase.PositionUnits)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachinePathBase.PositionUnits));
			float o = obj.FromPathNativeUnits(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares two values from Lua with UnityEngine.Object's == operator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject lets either side be nil; nil becomes null, and
			// Unity's == also treats a destroyed object as equal to null. A non-Object value makes
			// the cast throw, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the int field m_Resolution. Like every getter and setter here, self is fetched with
	/// ToObject, not CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Resolution(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was fetched to toluaL_exception,
		// which gets the nil-index message as context.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If self was nil the cast gives null, and the member access on the next line throws
			// NullReferenceException, which the catch handles.
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			int ret = obj.m_Resolution;
			// lua_pushinteger is used for the int field, where float values use lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resolution on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Appearance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			Cinemachine.CinemachinePathBase.Appearance ret = obj.m_Appearance;
			// Appearance is pushed with PushObject, so Lua receives a userdata wrapping the value.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Appearance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			// MinPos, like the other registered read-only values, has a getter but no setter.
			float ret = obj.MinPos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			float ret = obj.MaxPos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Looped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			bool ret = obj.Looped;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Looped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DistanceCacheSampleStepsPerSegment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			// An int, so it is pushed with lua_pushinteger like m_Resolution.
			int ret = obj.DistanceCacheSampleStepsPerSegment;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DistanceCacheSampleStepsPerSegment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			float ret = obj.PathLength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathLength on a nil value");
		}
	}

	/// <summary>
	/// In a setter the new value sits at index 2 behind self. The setter returns 0 because an
	/// assignment yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Resolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			// The cast truncates, so assigning 3.9 from Lua stores 3 in m_Resolution.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Resolution = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resolution on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Appearance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Cinemachine.CinemachinePathBase obj = (Cinemachine.CinemachinePathBase)o;
			// The generic CheckObject checks that the value is an Appearance before it is
			// assigned.
			Cinemachine.CinemachinePathBase.Appearance arg0 = (Cinemachine.CinemachinePathBase.Appearance)ToLua.CheckObject<Cinemachine.CinemachinePathBase.Appearance>(L, 2);
			obj.m_Appearance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Appearance on a nil value");
		}
	}
}
