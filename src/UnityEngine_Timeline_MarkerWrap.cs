/// <summary>
/// Binds the Marker type for Lua with OnInitialize, Unity-object equality, tostring, a read-only
/// parent and a read-write time. No New entry is registered, so this wrapper gives Lua no
/// constructor for markers and works only on marker objects that reach Lua some other way. The
/// callbacks read self from slot 1, and exceptions go to toluaL_exception.
/// </summary>
public class UnityEngine_Timeline_MarkerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// ScriptableObject is named as the base type for Marker.
		L.BeginClass(typeof(UnityEngine.Timeline.Marker), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("OnInitialize", OnInitialize);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("parent", get_parent, null);
		L.RegVar("time", get_time, set_time);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnInitialize(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the marker as self and the TrackAsset passed
			// to OnInitialize. Nothing is pushed, so the callback returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.Marker obj = (UnityEngine.Timeline.Marker)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.Marker>(L, 1);
			UnityEngine.Timeline.TrackAsset arg0 = (UnityEngine.Timeline.TrackAsset)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.TrackAsset>(L, 2);
			obj.OnInitialize(arg0);
			return 0;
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
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is Unity's overloaded == on UnityEngine.Object, as in the other wrappers, so a
			// destroyed marker equals nil-backed null.
			bool o = (a == b);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, obj is null, and reading parent throws into the catch along with
			// the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.Marker obj = (UnityEngine.Timeline.Marker)o;
			UnityEngine.Timeline.TrackAsset ret = obj.parent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.Marker obj = (UnityEngine.Timeline.Marker)o;
			System.Double ret = obj.time;
			// time is a double and is pushed as a plain Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.Marker obj = (UnityEngine.Timeline.Marker)o;
			// luaL_checknumber applies the Lua C API number check to slot 2, and its lua_Number
			// result is cast to double. For example, marker.time = 1.5 stores 1.5.
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}
}
