/*
 * Registers a Lua static library named EasingFunction, whose Get maps a DOTween Ease value to a
 * Func<float, float> curve that Lua can call.
 */
using System;
using DG.Tweening;
using LuaInterface;

public class EasingCore_EasingFunctionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("EasingFunction");
		L.RegFunction("Get", new LuaCSFunction(EasingCore_EasingFunctionWrap.Get));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument must convert to the Ease enum, or the call fails with a Lua
			// error.
			Ease ease = (Ease)ToLua.CheckObject(L, 1, typeof(Ease));
			Func<float, float> func = EasingCore.EasingFunction.Get(ease);
			ToLua.Push(L, func);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
