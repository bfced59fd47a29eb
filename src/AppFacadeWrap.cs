/// <summary>
/// Registers AppFacade with a tolua LuaState as a class deriving from Facade. Lua scripts can then
/// construct it, call its startup and teardown methods, and read its static manager references.
/// Register must run before Lua touches AppFacade, and each RegFunction or RegVar maps one Lua name
/// to one static callback below. Every callback reads its arguments off the Lua stack at L, calls
/// into AppFacade, pushes any result and returns the count of values pushed. Each callback catches
/// C# exceptions and turns them into Lua errors so they do not cross the native boundary.
/// </summary>
public class AppFacadeWrap
{
	/// <summary>
	/// Every registration here must sit between BeginClass and EndClass so that it lands on the
	/// AppFacade class table rather than on whatever table is open.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AppFacade), typeof(Facade));
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("StartUp", StartUp);
		L.RegFunction("StartBattleTest", StartBattleTest);
		L.RegFunction("LoadTMPSetting", LoadTMPSetting);
		// Lua's AppFacade.New maps to _CreateAppFacade, which accepts only the parameterless form.
		L.RegFunction("New", _CreateAppFacade);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// isShuttingDown is the only variable registered with a setter. Every other variable
		// passes null, which makes it read-only from Lua.
		L.RegVar("isShuttingDown", get_isShuttingDown, set_isShuttingDown);
		// Instance and the manager variables are static members read on every access, so Lua sees
		// whatever AppFacade holds at that moment, not a value captured at registration.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("gameManager", get_gameManager, null);
		L.RegVar("luaManager", get_luaManager, null);
		L.RegVar("hotfixCsharpManager", get_hotfixCsharpManager, null);
		L.RegVar("resourceManager", get_resourceManager, null);
		L.RegVar("soundManager", get_soundManager, null);
		L.RegVar("networkManager", get_networkManager, null);
		L.RegVar("threadManager", get_threadManager, null);
		L.RegVar("eventManager", get_eventManager, null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to the native Lua
	/// library as a function pointer, which ahead-of-time compiled platforms require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAppFacade(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. Any count other than zero is
			// rejected, so AppFacade.New(1) raises the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new AppFacade();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AppFacade.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error instead of letting it unwind through
			// native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L)
	{
		try
		{
			// Destroy is static on AppFacade, so Lua must call it with no arguments.
			// CheckArgsCount raises a Lua error for any other count.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppFacade.Destroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartUp(System.IntPtr L)
	{
		try
		{
			// StartUp is an instance method. Lua's obj:StartUp() passes obj as the single argument
			// at index 1, and CheckObject verifies that it is an AppFacade.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AppFacade obj = (AppFacade)LuaInterface.ToLua.CheckObject<AppFacade>(L, 1);
			obj.StartUp();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartBattleTest(System.IntPtr L)
	{
		try
		{
			// Same calling convention as StartUp: exactly one argument, the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AppFacade obj = (AppFacade)LuaInterface.ToLua.CheckObject<AppFacade>(L, 1);
			obj.StartBattleTest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadTMPSetting(System.IntPtr L)
	{
		try
		{
			// LoadTMPSetting is static like Destroy and takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
		    AppFacade.LoadTMPSetting();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isShuttingDown(System.IntPtr L)
	{
		try
		{
			// Reads the static flag and pushes it as a Lua boolean. The return of 1 tells Lua that
			// one value was pushed.
			LuaInterface.LuaDLL.lua_pushboolean(L, AppFacade.isShuttingDown);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, AppFacade.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gameManager(System.IntPtr L)
	{
		try
		{
			// The manager getters use the ToLua.Push overload chosen for each field's declared
			// type, whereas Instance goes through PushObject.
			LuaInterface.ToLua.Push(L, AppFacade.gameManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_luaManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.luaManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hotfixCsharpManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.hotfixCsharpManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resourceManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.resourceManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soundManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.soundManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_networkManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.networkManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_threadManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.threadManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eventManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AppFacade.eventManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isShuttingDown(System.IntPtr L)
	{
		try
		{
			// Variable setters receive the class table at index 1 and the assigned value at index
			// 2. luaL_checkboolean raises a Lua error for a non-boolean value, and the return of 0
			// means nothing is pushed back.
			AppFacade.isShuttingDown = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
