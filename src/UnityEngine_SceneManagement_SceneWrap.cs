/*
 * Exposes Unity's Scene struct to Lua with a string conversion and a read-only name property taken
 * from the value at stack slot 1.
 */
using System;
using LuaInterface;
using UnityEngine.SceneManagement;

public class UnityEngine_SceneManagement_SceneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scene), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("name", get_name, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Scene obj = (Scene)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The object and a nil-index message are passed so the error can describe indexing a
			// nil Scene, not only the raw exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
}
