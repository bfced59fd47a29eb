/// <summary>
/// Exposes a HorizontalScrollSnap component to Lua scripts through tolua. Register binds
/// Lua-visible names to static callbacks. Each callback reads its arguments off the Lua stack, with
/// slot 1 as the component itself, calls the matching component method, pushes any result and
/// returns how many values it left for Lua. Overloads are chosen by counting stack slots, and each
/// managed exception is caught and turned into a Lua error instead of crossing the native boundary.
/// </summary>
public class UnityEngine_UI_Extensions_HorizontalScrollSnapWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass must bracket all the registrations. Naming ScrollSnapBase as the
		// base type ties this class to that base's registration in the Lua state.
		L.BeginClass(typeof(UnityEngine.UI.Extensions.HorizontalScrollSnap), typeof(UnityEngine.UI.Extensions.ScrollSnapBase));
		L.RegFunction("DistributePages", DistributePages);
		L.RegFunction("AddChild", AddChild);
		L.RegFunction("RemoveChild", RemoveChild);
		L.RegFunction("RemoveAllChildren", RemoveAllChildren);
		L.RegFunction("UpdateLayout", UpdateLayout);
		L.RegFunction("OnEndDrag", OnEndDrag);
		// __eq and __tostring are Lua metamethods, so == and tostring() on these objects in Lua
		// run op_Equality and the shared tolua string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback handed to native code, which
	/// AOT-compiled platforms need in order to call it from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DistributePages(System.IntPtr L)
	{
		try
		{
			// Exactly one slot is allowed, the component itself, as when Lua calls
			// obj:DistributePages().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
			obj.DistributePages();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddChild(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the component too, so obj:AddChild(go) gives 2 and
			// obj:AddChild(go, flag) gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.AddChild(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.AddChild(arg0, arg1);
				return 0;
			}
			// Any other count, such as a bare obj:AddChild(), matches no overload and is reported
			// to Lua as an invalid-arguments error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.HorizontalScrollSnap.AddChild");
		}
		catch (System.Exception e)
		{
			// Errors from the argument checks or from the component call reach Lua as errors
			// instead of unwinding into the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveChild(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The out parameter still takes a stack slot. With count 3, only the component and the
			// index are read and slot 3 is ignored, and the out GameObject is returned as the
			// single Lua result.
			if (count == 3)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				// The Lua number is cast to int, which truncates toward zero, so an index of 2.9
				// arrives as 2.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject arg1 = null;
				obj.RemoveChild(arg0, out arg1);
				LuaInterface.ToLua.PushSealed(L, arg1);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.GameObject arg2 = null;
				obj.RemoveChild(arg0, arg1, out arg2);
				LuaInterface.ToLua.PushSealed(L, arg2);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.HorizontalScrollSnap.RemoveChild");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllChildren(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// As in RemoveChild, the out array accounts for one slot. A count of 2 reads only the
			// component and pushes the out GameObject array as one result.
			if (count == 2)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				UnityEngine.GameObject[] arg0 = null;
				obj.RemoveAllChildren(out arg0);
				LuaInterface.ToLua.Push(L, arg0);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
				// Here the bool sits in slot 2, ahead of the out slot, so the three-slot form
				// selects the overload that takes a flag.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject[] arg1 = null;
				obj.RemoveAllChildren(arg0, out arg1);
				LuaInterface.ToLua.Push(L, arg1);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.HorizontalScrollSnap.RemoveAllChildren");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateLayout(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
			obj.UpdateLayout();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnEndDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.HorizontalScrollSnap obj = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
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
			// ToObject does no type check, so any value that is not a UnityEngine.Object makes
			// this cast throw, which becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to null.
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
