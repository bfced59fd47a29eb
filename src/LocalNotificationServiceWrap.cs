/*
 * Exposes LocalNotificationService to Lua as a class whose methods and shared instance forward to
 * the C# object. Each callback reads its arguments from the Lua stack, calls the C# member and
 * returns the number of results it pushed. Instance methods expect the service itself at stack
 * index 1, so Lua calls them with colon syntax on a value obtained from New or Inst. Any C#
 * exception is turned into a Lua error by toluaL_exception instead of escaping the callback.
 */
using System;
using LuaInterface;

public class LocalNotificationServiceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalNotificationService), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("CreateNotification", CreateNotification);
		L.RegFunction("CancelNotification", CancelNotification);
		// New is dispatched on the argument count and accepts only zero arguments; any other count
		// raises the invalid-arguments error in the constructor callback.
		L.RegFunction("New", _CreateLocalNotificationService);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Inst", get_Inst, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLocalNotificationService(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LocalNotificationService obj = new LocalNotificationService();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalNotificationService.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LocalNotificationService obj = (LocalNotificationService)ToLua.CheckObject<LocalNotificationService>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			LocalNotificationService obj = (LocalNotificationService)ToLua.CheckObject<LocalNotificationService>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Lua numbers reach C# as doubles, and the int cast truncates toward zero, so 3.9
			// arrives as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.CreateNotification(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LocalNotificationService obj = (LocalNotificationService)ToLua.CheckObject<LocalNotificationService>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CancelNotification(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Inst(IntPtr L)
	{
		try
		{
			// The static Inst is read on every access, so Lua always sees its current value rather
			// than one captured when the class was registered.
			ToLua.PushObject(L, LocalNotificationService.Inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
