/*
 * Exposes Cinemachine.CinemachineSmoothPath to Lua through tolua: Register declares the class and
 * binds each Lua name to one static callback below. Every callback follows the Lua C function
 * contract: it reads self from stack index 1 and any argument from index 2, pushes its result, and
 * returns how many values it pushed. The methods check the argument count and types before calling
 * into the path. Property getters and setters fetch self without a type check and rely on their
 * catch block to turn a nil or wrong-typed self into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Cinemachine_CinemachineSmoothPathWrap
{
	public static void Register(LuaState L)
	{
		// Naming CinemachinePathBase as the base lets Lua lookups fall through to members
		// registered for that class when they are not found here.
		L.BeginClass(typeof(Cinemachine.CinemachineSmoothPath), typeof(Cinemachine.CinemachinePathBase), null);
		L.RegFunction("InvalidateDistanceCache", InvalidateDistanceCache);
		L.RegFunction("EvaluatePosition", EvaluatePosition);
		L.RegFunction("EvaluateTangent", EvaluateTangent);
		L.RegFunction("EvaluateOrientation", EvaluateOrientation);
		// Binding __eq makes Lua's == operator on two wrapped paths use Unity's object equality
		// instead of Lua reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Fields get both a getter and a setter, so Lua can read and assign them like table
		// fields.
		L.RegVar("m_Looped", get_m_Looped, set_m_Looped);
		L.RegVar("m_Waypoints", get_m_Waypoints, set_m_Waypoints);
		// Passing null as the setter makes these four properties read-only from Lua.
		L.RegVar("MinPos", get_MinPos, null);
		L.RegVar("MaxPos", get_MaxPos, null);
		L.RegVar("Looped", get_Looped, null);
		L.RegVar("DistanceCacheSampleStepsPerSegment", get_DistanceCacheSampleStepsPerSegment, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InvalidateDistanceCache(IntPtr L)
	{
		try
		{
			// Exactly one value, the path itself, must be on the stack; any other count raises a
			// Lua error before the call.
			ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)ToLua.CheckObject<Cinemachine.CinemachineSmoothPath>(L, 1);
			cinemachineSmoothPath.InvalidateDistanceCache();
			// Returning 0 tells Lua that the call produces no values.
			return 0;
		}
		catch (Exception e)
		{
			// Converts any managed exception into a Lua error instead of letting it cross the
			// native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EvaluatePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)ToLua.CheckObject<Cinemachine.CinemachineSmoothPath>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to float, so very precise positions
			// lose digits; a non-number argument raises a Lua error.
			float pos = (float)LuaDLL.luaL_checknumber(L, 2);
			Vector3 v = cinemachineSmoothPath.EvaluatePosition(pos);
			// The Vector3 is pushed as a Lua value, and the 1 returned below reports that single
			// result.
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EvaluateTangent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)ToLua.CheckObject<Cinemachine.CinemachineSmoothPath>(L, 1);
			float pos = (float)LuaDLL.luaL_checknumber(L, 2);
			Vector3 v = cinemachineSmoothPath.EvaluateTangent(pos);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EvaluateOrientation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)ToLua.CheckObject<Cinemachine.CinemachineSmoothPath>(L, 1);
			float pos = (float)LuaDLL.luaL_checknumber(L, 2);
			Quaternion o = cinemachineSmoothPath.EvaluateOrientation(pos);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity argument fails at this cast and is
			// reported through the catch block.
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to nil.
			bool b2 = a == b;
			LuaDLL.lua_pushboolean(L, b2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Looped(IntPtr L)
	{
		// Declared outside the try so the catch block can see whether self was found before the
		// failure.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool m_Looped = ((Cinemachine.CinemachineSmoothPath)obj).m_Looped;
			LuaDLL.lua_pushboolean(L, m_Looped);
			return 1;
		}
		catch (Exception e)
		{
			// Passing obj along with the message lets the error read as indexing a nil value when
			// self was missing, rather than as a raw exception.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Looped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Waypoints(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineSmoothPath.Waypoint[] m_Waypoints = ((Cinemachine.CinemachineSmoothPath)obj).m_Waypoints;
			// The waypoint array is pushed as one Lua value, not as its elements one by one.
			ToLua.Push(L, m_Waypoints);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Waypoints on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minPos = ((Cinemachine.CinemachineSmoothPath)obj).MinPos;
			LuaDLL.lua_pushnumber(L, minPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float maxPos = ((Cinemachine.CinemachineSmoothPath)obj).MaxPos;
			LuaDLL.lua_pushnumber(L, maxPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Looped(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool looped = ((Cinemachine.CinemachineSmoothPath)obj).Looped;
			LuaDLL.lua_pushboolean(L, looped);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Looped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DistanceCacheSampleStepsPerSegment(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int distanceCacheSampleStepsPerSegment = ((Cinemachine.CinemachineSmoothPath)obj).DistanceCacheSampleStepsPerSegment;
			// Pushed as a Lua integer because the property is an int; the float properties above
			// use lua_pushnumber.
			LuaDLL.lua_pushinteger(L, distanceCacheSampleStepsPerSegment);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DistanceCacheSampleStepsPerSegment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Looped(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)obj;
			// luaL_checkboolean raises a Lua error when the second argument is not a boolean,
			// before the field changes.
			bool m_Looped = LuaDLL.luaL_checkboolean(L, 2);
			cinemachineSmoothPath.m_Looped = m_Looped;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Looped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Waypoints(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineSmoothPath cinemachineSmoothPath = (Cinemachine.CinemachineSmoothPath)obj;
			// CheckStructArray reads the second argument as a Waypoint array and raises a Lua
			// error if it cannot convert it, so the field is left unchanged on bad input.
			Cinemachine.CinemachineSmoothPath.Waypoint[] m_Waypoints = ToLua.CheckStructArray<Cinemachine.CinemachineSmoothPath.Waypoint>(L, 2);
			cinemachineSmoothPath.m_Waypoints = m_Waypoints;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Waypoints on a nil value");
		}
	}
}
