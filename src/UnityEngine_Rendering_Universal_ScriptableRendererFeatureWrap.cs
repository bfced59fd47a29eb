/*
 * Exposes ScriptableRendererFeature to Lua under ScriptableObject, forwarding Create and
 * AddRenderPasses to the feature and binding Unity object equality and string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_ScriptableRendererFeatureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("Create", Create);
		L.RegFunction("AddRenderPasses", AddRenderPasses);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject with an explicit type raises a Lua error if index 1 is not a
			// ScriptableRendererFeature, before Create is reached.
			UnityEngine.Rendering.Universal.ScriptableRendererFeature obj = (UnityEngine.Rendering.Universal.ScriptableRendererFeature)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature));
			obj.Create();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRenderPasses(IntPtr L)
	{
		try
		{
			// Three arguments: the feature, the renderer, and the RenderingData struct.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.Universal.ScriptableRendererFeature obj = (UnityEngine.Rendering.Universal.ScriptableRendererFeature)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature));
			UnityEngine.Rendering.Universal.ScriptableRenderer arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.ScriptableRenderer));
			// RenderingData is read through StackTraits rather than CheckObject because it is a
			// struct.
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			// AddRenderPasses takes the struct by ref, so the local copy receives any changes the
			// feature makes.
			obj.AddRenderPasses(arg0, ref arg1);
			// Lua has no ref parameters, so the updated struct is handed back as the single return
			// value; a caller that wants the changes must use that result.
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed feature as null; non-Object operands fail the cast and
			// become a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
