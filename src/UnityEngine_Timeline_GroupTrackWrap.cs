/// <summary>
/// Binds GroupTrack for Lua with a zero-argument New, Unity-object equality, tostring and a
/// read-only outputs property. Its callbacks take the same shape as the other wrappers: read self
/// from slot 1, forward to the Unity member, push the result, and return the count of pushed
/// values, with exceptions routed to toluaL_exception.
/// </summary>
public class UnityEngine_Timeline_GroupTrackWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// TrackAsset is named as the base type, and only outputs is registered as a property here.
		L.BeginClass(typeof(UnityEngine.Timeline.GroupTrack), typeof(UnityEngine.Timeline.TrackAsset));
		L.RegFunction("New", _CreateUnityEngine_Timeline_GroupTrack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("outputs", get_outputs, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Timeline_GroupTrack(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a bare GroupTrack.New() builds a track. Any argument count other than 0 takes
			// the luaL_throw branch.
			if (count == 0)
			{
				UnityEngine.Timeline.GroupTrack obj = new UnityEngine.Timeline.GroupTrack();
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Timeline.GroupTrack.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The operands are typed UnityEngine.Object, so Unity's overloaded == applies here,
			// and a destroyed track compares equal to null.
			bool o = (a == b);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_outputs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.GroupTrack obj = (UnityEngine.Timeline.GroupTrack)o;
			System.Collections.Generic.IEnumerable<UnityEngine.Playables.PlayableBinding> ret = obj.outputs;
			// outputs is pushed as a single object with PushObject, and no setter exists.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index outputs on a nil value");
		}
	}
}
