/*
 * Registers TrackAsset for Lua over PlayableAsset. It adds Unity-style equality and a read-only
 * outputs property, which has no setter.
 */
using System;
using LuaInterface;

public class UnityEngine_Timeline_TrackAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.TrackAsset), typeof(UnityEngine.Playables.PlayableAsset));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("outputs", get_outputs, null);
		L.EndClass();
	}

	/// <summary>
	/// CheckArgsCount requires exactly two operands. Casting both to UnityEngine.Object makes
	/// destroyed and null references compare equal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outputs(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to the exception helper with the
		// nil-index message. It is still null when slot 1 yields nothing.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TrackAsset obj = (UnityEngine.Timeline.TrackAsset)o;
			// The enumerable is pushed whole through PushObject as a single object.
			System.Collections.Generic.IEnumerable<UnityEngine.Playables.PlayableBinding> ret = obj.outputs;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outputs on a nil value");
		}
	}
}
