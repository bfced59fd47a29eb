/// <summary>
/// Exposes a PaginationScript component to Lua through tolua, registering its click handler, the
/// equality and string metamethods, and the hss and Page members as properties. Method callbacks
/// validate their stack slots with Check calls. The getters and setters instead read slot 1 with an
/// unchecked ToObject and rely on the cast or the member access to throw. Every failure is caught
/// and returned to Lua as an error.
/// </summary>
public class UnityEngine_UI_Extensions_PaginationScriptWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Extensions.PaginationScript), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one name, so Lua reads and writes obj.hss and
		// obj.Page like fields.
		L.RegVar("hss", get_hss, set_hss);
		L.RegVar("Page", get_Page, set_Page);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.PaginationScript obj = (UnityEngine.UI.Extensions.PaginationScript)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.PaginationScript>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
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
	private static int get_hss(System.IntPtr L)
	{
		object o = null;

		try
		{
			// o is declared outside the try so the catch can pass whatever slot 1 resolved to,
			// together with a fallback message. A nil target casts to null and then throws at the
			// .hss read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.HorizontalScrollSnap ret = ((UnityEngine.UI.Extensions.PaginationScript)o).hss;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Page(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UnityEngine.UI.Extensions.PaginationScript)o).Page;
			// Page is pushed as a Lua integer rather than as a float number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Page on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hss(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.PaginationScript obj = (UnityEngine.UI.Extensions.PaginationScript)o;
			// Unlike the target in slot 1, the new value in slot 2 goes through CheckObject
			// against HorizontalScrollSnap before it is assigned.
			UnityEngine.UI.Extensions.HorizontalScrollSnap arg0 = (UnityEngine.UI.Extensions.HorizontalScrollSnap)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.HorizontalScrollSnap>(L, 2);
			obj.hss = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Page(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.PaginationScript obj = (UnityEngine.UI.Extensions.PaginationScript)o;
			// A fractional Lua number is truncated toward zero before assignment, so 3.7 sets Page
			// to 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Page = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Page on a nil value");
		}
	}
}
