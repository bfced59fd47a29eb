// Stands in for the wraps that tolua's own base registers before LuaBinder.Bind (LuaState opens
// them): System.Array (Length, 0-based a[i] read and write), System.Delegate (a delegate called
// from Lua) and UnityEngine.Object (name, Destroy). In tolua's generated style.
using System;
using LuaInterface;

public class System_ArrayWrap
{
	public static void Register(LuaState L)
	{
		// Only indexing and Length are registered here. tolua's own System_ArrayWrap registers
		// further members, such as ToTable and GetLength, which Lua cannot reach through this
		// stub.
		L.BeginClass(typeof(Array), null);
		L.RegFunction(".geti", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegVar("Length", get_Length, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Array obj = (Array)ToLua.CheckObject(L, 1, typeof(Array));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ToLua.Push(L, obj.GetValue(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Array obj = (Array)ToLua.CheckObject(L, 1, typeof(Array));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetValue(ToLua.ToType(L, 3, obj.GetType().GetElementType()), arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Length(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Array obj = (Array)o;
			LuaDLL.lua_pushinteger(L, obj.Length);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Length on a nil value");
		}
	}
}

public class System_DelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Delegate), null);
		L.RegFunction("__call", Call);
		L.EndClass();
	}

	/// <summary>d(...): the arguments converted to the delegate's parameters, its result pushed.</summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			Delegate obj = (Delegate)ToLua.CheckObject(L, 1, typeof(Delegate));
			System.Reflection.MethodInfo invoke = obj.GetType().GetMethod("Invoke");
			System.Reflection.ParameterInfo[] ps = invoke.GetParameters();
			ToLua.CheckArgsCount(L, ps.Length + 1);
			object[] args = new object[ps.Length];

			for (int i = 0; i < ps.Length; i++)
			{
				args[i] = ToLua.ToType(L, i + 2, ps[i].ParameterType);
			}

			object o;

			try
			{
				o = obj.DynamicInvoke(args);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				throw e.InnerException;
			}

			if (invoke.ReturnType == typeof(void)) return 0;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

public class UnityEngine_ObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Object), typeof(object));
		// Only the one-argument form is registered, and the count check at the call rejects a
		// second argument. Unity's Object.Destroy also has an overload that takes a delay in
		// seconds.
		L.RegFunction("Destroy", Destroy);
		L.RegVar("name", get_name, set_name);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject(L, 1, typeof(UnityEngine.Object));
			UnityEngine.Object.Destroy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)o;
			LuaDLL.lua_pushstring(L, obj.name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)o;
			obj.name = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
}
