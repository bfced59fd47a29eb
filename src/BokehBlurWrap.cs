/*
 * Binds the BokehBlur render feature to Lua, covering construction, its Create and AddRenderPasses
 * methods, Unity equality, the settings instance field and three static tuning values. Instance
 * members read the receiver at stack index 1, and setters read the new value at index 2. The
 * static getters and setters never read index 1. Numbers cross as Lua numbers and are narrowed to
 * float or int when assigned.
 */
using System;
using LuaInterface;
using UnityEngine.Rendering.Universal;
using UnityEngine;



/// <summary>
/// Register adds BokehBlur to a LuaState as a subclass of ScriptableRendererFeature.
/// </summary>
public class BokehBlurWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BokehBlur), typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature));
		L.RegFunction("Create", Create);
		L.RegFunction("AddRenderPasses", AddRenderPasses);
		L.RegFunction("New", _CreateBokehBlur);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// settings is an instance field with a getter and a setter. BlurRadius, Iteration and
		// RTDownScaling are static, so a write from Lua affects every BokehBlur.
		L.RegVar("settings", get_settings, set_settings);
		L.RegVar("BlurRadius", get_BlurRadius, set_BlurRadius);
		L.RegVar("Iteration", get_Iteration, set_Iteration);
		L.RegVar("RTDownScaling", get_RTDownScaling, set_RTDownScaling);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBokehBlur(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// The object is created with new and pushed through ToLua.Push. Only the
				// zero-argument form is accepted.
				BokehBlur obj = new BokehBlur();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BokehBlur.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}



	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BokehBlur obj = (BokehBlur)ToLua.CheckObject<BokehBlur>(L, 1);
			obj.Create();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRenderPasses(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BokehBlur obj = (BokehBlur)ToLua.CheckObject<BokehBlur>(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderer arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderer)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderer>(L, 2);
			// RenderingData is a struct, so StackTraits yields a copy of the Lua value, and the
			// call may modify only that copy through ref.
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			obj.AddRenderPasses(arg0, ref arg1);
			// Pushing the copy returns the possibly modified struct as the single result, because
			// the ref call cannot update the Lua value at index 3 itself.
			ToLua.PushValue<UnityEngine.Rendering.Universal.RenderingData>(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, as in the Base binding, so a destroyed object compares
			// as null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_settings(IntPtr L)
	{
		// o is declared outside try so the catch can pass the receiver, null or not, to the error
		// helper.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BokehBlur.BokehBlurSettings ret = ((BokehBlur)o).settings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a nil-index message so that the error can say the settings
			// field was read on nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlurRadius(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, BokehBlur.BlurRadius);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Iteration(IntPtr L)
	{
		try
		{
			// Iteration is pushed as a Lua integer, while BlurRadius and RTDownScaling are pushed
			// as numbers.
			LuaDLL.lua_pushinteger(L, BokehBlur.Iteration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTDownScaling(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, BokehBlur.RTDownScaling);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_settings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BokehBlur obj = (BokehBlur)o;
			// CheckObject raises a Lua error unless argument 2 is a BokehBlurSettings. The
			// receiver itself is only cast, so a wrong receiver surfaces in the catch.
			BokehBlur.BokehBlurSettings arg0 = (BokehBlur.BokehBlurSettings)ToLua.CheckObject<BokehBlur.BokehBlurSettings>(L, 2);
			obj.settings = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BlurRadius(IntPtr L)
	{
		try
		{
			// luaL_checknumber rejects non-numbers, and the double is narrowed to float.
			BokehBlur.BlurRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Iteration(IntPtr L)
	{
		try
		{
			// The Lua number is truncated to int, so assigning 2.9 stores 2.
			BokehBlur.Iteration = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RTDownScaling(IntPtr L)
	{
		try
		{
			BokehBlur.RTDownScaling = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
