/*
 * Exposes GameObject to Lua with a one-argument constructor New, the static Find, the instance
 * methods AddComponent, GetComponent and SetActive, read-only transform and name, and Unity-object
 * equality. Instance methods check slot 1 against GameObject with CheckObject before using it. The
 * property getters cast slot 1 directly and report a failed cast with a nil-index message. Every
 * callback returns the number of values it pushed, and exceptions go back to Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_GameObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObject), typeof(UnityEngine.Object));
		L.RegFunction("Find", Find);
		L.RegFunction("AddComponent", AddComponent);
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("New", _CreateUnityEngine_GameObject);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("transform", get_transform, null);
		L.RegVar("name", get_name, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_GameObject(IntPtr L)
	{
		try
		{
			// The constructor dispatches on the argument count. Exactly one string builds a named
			// GameObject; any other count, including zero, raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				GameObject obj = new GameObject(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.GameObject.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			// Unity's GameObject.Find gives null when no active object matches the given name or
			// path.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			GameObject o = GameObject.Find(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		try
		{
			// Self comes first, then a Type resolved by CheckMonoType. The new Component is pushed
			// with Push rather than PushSealed, since Component has many subclasses.
			ToLua.CheckArgsCount(L, 2);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Type arg0 = ToLua.CheckMonoType(L, 2);
			Component o = obj.AddComponent(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Type arg0 = ToLua.CheckMonoType(L, 2);
			Component o = obj.GetComponent(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			// luaL_checkboolean requires a boolean in slot 2. Nothing is pushed, so the call
			// returns 0 results.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Transform ret = ((GameObject)o).transform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the Camera getters, the string goes out with lua_pushstring rather than a
			// ToLua push helper.
			string ret = ((GameObject)o).name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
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
}
