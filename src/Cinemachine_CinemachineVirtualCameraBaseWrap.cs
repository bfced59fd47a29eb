/// <summary>
/// Binds the virtual camera base type for Lua: four methods, one read/write property, equality and
/// string conversion. Each callback reads its arguments from the Lua stack, with the camera object
/// at index 1, calls the matching C# member and pushes any result. It returns the number of values
/// pushed, or the result of toluaL_exception when an exception escapes.
/// </summary>
public class Cinemachine_CinemachineVirtualCameraBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineVirtualCameraBase), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsLiveChild", IsLiveChild);
		L.RegFunction("OnTargetObjectWarped", OnTargetObjectWarped);
		L.RegFunction("ForceCameraPosition", ForceCameraPosition);
		L.RegFunction("OnTransitionFromCamera", OnTransitionFromCamera);
		// Getter and setter both given, so Lua can read and assign this property.
		L.RegVar("PreviousStateIsValid", get_PreviousStateIsValid, set_PreviousStateIsValid);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsLiveChild(System.IntPtr L)
	{
		try
		{
			// Counts every stack value, including the camera at index 1, to choose between the two
			// overloads.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values: camera and child camera, so the one-argument overload is called.
			if (count == 2)
			{
				Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 1);
				Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
				bool o = obj.IsLiveChild(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 1);
				Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
				// Three values: the boolean at index 3 becomes the second argument.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.IsLiveChild(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count raises a Lua error naming the method instead of choosing an
				// overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Cinemachine.CinemachineVirtualCameraBase.IsLiveChild");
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
			// Exactly three values: camera, Transform and a Vector3; 0 is returned because nothing
			// is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 1);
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
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// Position is read from index 2 and rotation from index 3.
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
	static int OnTransitionFromCamera(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 1);
			Cinemachine.ICinemachineCamera arg0 = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			// The Lua number is a double; casting to float narrows its precision.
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
	static int get_PreviousStateIsValid(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read at index 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check: a wrong type fails at the cast below and a nil fails on
			// the property read, both landing in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)o;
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
	static int set_PreviousStateIsValid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineVirtualCameraBase obj = (Cinemachine.CinemachineVirtualCameraBase)o;
			// The value to assign is at index 2; index 1 holds the camera.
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
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object equality, so a destroyed camera compares equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
