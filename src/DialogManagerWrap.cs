/*
 * Exposes DialogManager to Lua scripts through tolua. Register binds each Lua-visible name to a
 * static callback. Each callback reads its arguments from the Lua stack, calls the matching
 * DialogManager member and returns how many values it pushed back to Lua. Overloads are chosen by
 * argument count, and the instance itself counts as the first argument. Every callback catches C#
 * exceptions and turns them into Lua errors, so they do not cross the native boundary.
 */
using System;
using LuaInterface;

public class DialogManagerWrap
{
	public static void Register(LuaState L)
	{
		// The base type lets Lua look up members inherited from MonoBehaviour. All bindings must
		// sit between BeginClass and EndClass.
		L.BeginClass(typeof(DialogManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ShowSelectDialog", new LuaCSFunction(DialogManagerWrap.ShowSelectDialog));
		L.RegFunction("ShowSubmitDialog", new LuaCSFunction(DialogManagerWrap.ShowSubmitDialog));
		L.RegFunction("SetLabel", new LuaCSFunction(DialogManagerWrap.SetLabel));
		L.RegFunction("OnSubmit", new LuaCSFunction(DialogManagerWrap.OnSubmit));
		L.RegFunction("OnCancel", new LuaCSFunction(DialogManagerWrap.OnCancel));
		L.RegFunction("__eq", new LuaCSFunction(DialogManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(DialogManagerWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSelectDialog(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts every argument, including the receiver. A colon call with one
			// string and a callback gives 3, and one with two strings and a callback gives 4. Any
			// other count falls through to the Lua error below.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 3;
			if (flag)
			{
				DialogManager dialogManager = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
				string str = ToLua.CheckString(L, 2);
				Action<bool> obj = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 3);
				dialogManager.ShowSelectDialog(str, obj);
				// Zero tells Lua that nothing was pushed as a return value.
				result = 0;
			}
			else
			{
				bool flag2 = num == 4;
				if (flag2)
				{
					DialogManager dialogManager2 = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
					string str2 = ToLua.CheckString(L, 2);
					string str3 = ToLua.CheckString(L, 3);
					Action<bool> obj2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
					dialogManager2.ShowSelectDialog(str2, str3, obj2);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: DialogManager.ShowSelectDialog");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSubmitDialog(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 3;
			if (flag)
			{
				// Same three-or-four argument split as ShowSelectDialog, forwarding to the
				// matching ShowSubmitDialog overload.
				DialogManager dialogManager = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
				string str = ToLua.CheckString(L, 2);
				Action<bool> obj = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 3);
				dialogManager.ShowSubmitDialog(str, obj);
				result = 0;
			}
			else
			{
				bool flag2 = num == 4;
				if (flag2)
				{
					DialogManager dialogManager2 = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
					string str2 = ToLua.CheckString(L, 2);
					string str3 = ToLua.CheckString(L, 3);
					Action<bool> obj2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
					dialogManager2.ShowSubmitDialog(str2, str3, obj2);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: DialogManager.ShowSubmitDialog");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLabel(IntPtr L)
	{
		int result;
		try
		{
			// Exactly four arguments are required: the receiver plus three strings, which reach
			// SetLabel in stack order.
			ToLua.CheckArgsCount(L, 4);
			DialogManager dialogManager = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
			string str = ToLua.CheckString(L, 2);
			string str2 = ToLua.CheckString(L, 3);
			string str3 = ToLua.CheckString(L, 4);
			dialogManager.SetLabel(str, str2, str3);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSubmit(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected, so a call with extra arguments raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			DialogManager dialogManager = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
			dialogManager.OnSubmit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCancel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DialogManager dialogManager = (DialogManager)ToLua.CheckObject<DialogManager>(L, 1);
			dialogManager.OnCancel();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed Unity object compares
			// equal to null. An operand that is not a UnityEngine.Object fails the cast and is
			// reported as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Static property: no receiver is read from the stack, and the single pushed value is
			// counted by returning 1.
			ToLua.Push(L, DialogManager.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
