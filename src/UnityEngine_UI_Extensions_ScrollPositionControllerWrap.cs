/// <summary>
/// Exposes a ScrollPositionController component to Lua through tolua. Lua functions can be handed
/// over as C# delegates through OnUpdatePosition and OnItemSelected. Lua can also set the data
/// count, move to an index with ScrollTo, JumpTo or JumpToCircular, and read or write the Reverse
/// flag. Each callback reads its arguments with slot 1 as the component, calls the matching method
/// and returns how many values it pushed. Exceptions are caught and raised to Lua as errors.
/// </summary>
public class UnityEngine_UI_Extensions_ScrollPositionControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Extensions.ScrollPositionController), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.RegFunction("OnUpdatePosition", OnUpdatePosition);
		L.RegFunction("OnItemSelected", OnItemSelected);
		L.RegFunction("SetDataCount", SetDataCount);
		L.RegFunction("ScrollTo", ScrollTo);
		L.RegFunction("JumpTo", JumpTo);
		L.RegFunction("JumpToCircular", JumpToCircular);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Reverse", get_Reverse, set_Reverse);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnUpdatePosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
			// CheckDelegate turns the Lua value in slot 2 into an Action<float>, so the component
			// receives a C# delegate backed by that Lua value.
			System.Action<float> arg0 = (System.Action<float>)LuaInterface.ToLua.CheckDelegate<System.Action<float>>(L, 2);
			obj.OnUpdatePosition(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnItemSelected(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
			// The same conversion is used here, but the target is Action<int>.
			System.Action<int> arg0 = (System.Action<int>)LuaInterface.ToLua.CheckDelegate<System.Action<int>>(L, 2);
			obj.OnItemSelected(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDataCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is not a number or a numeric string.
			// The cast then truncates, so 10.5 becomes 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDataCount(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScrollTo(System.IntPtr L)
	{
		try
		{
			// A count of 3 means component, int and float. A count of 4 adds a Func<float,float>
			// in slot 4. Any other count falls through to the invalid-arguments error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The value arrives as a Lua double, so precision beyond what a float holds is
				// lost in this narrowing cast.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.ScrollTo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The Lua function in slot 4 is wrapped as a Func<float,float> and passed as the
				// third argument of the longer ScrollTo overload.
				System.Func<float,float> arg2 = (System.Func<float,float>)LuaInterface.ToLua.CheckDelegate<System.Func<float,float>>(L, 4);
				obj.ScrollTo(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.ScrollPositionController.ScrollTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int JumpTo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.JumpTo(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int JumpToCircular(System.IntPtr L)
	{
		try
		{
			// This has the same two-slot shape as JumpTo and differs only in which component
			// method receives the truncated index.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollPositionController>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.JumpToCircular(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is unchecked, so a value that is not a UnityEngine.Object throws at the
			// cast. The == is Unity's overload, under which a destroyed component equals null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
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
	private static int get_Reverse(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// One boolean is returned. A nil or wrong-typed slot 1 throws at the cast or the
			// property read and is reported with the Reverse message.
			bool ret = ((UnityEngine.UI.Extensions.ScrollPositionController)o).Reverse;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reverse on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Reverse(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollPositionController obj = (UnityEngine.UI.Extensions.ScrollPositionController)o;
			// Slot 2 is read with luaL_checkboolean before Reverse is assigned. Nothing is pushed,
			// so Lua receives no result.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Reverse = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reverse on a nil value");
		}
	}
}
