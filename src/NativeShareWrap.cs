/*
 * Exposes the NativeShare class to Lua: a constructor, builder-style setters, file and target
 * adders, Share, two static target lookups, and a factory for ShareResultCallback delegates.
 * Instance methods read the NativeShare from stack index 1, so Lua calls them with colon syntax.
 * Setters and adders push their returned NativeShare back, which lets Lua chain calls before the
 * final Share. Methods with several C# overloads choose one by argument count, and AddFile also
 * checks argument types. Any C# exception is caught and turned into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class NativeShareWrap
{
	/// <summary>
	/// The names given to RegFunction are what Lua sees. "New" maps to _CreateNativeShare, and
	/// "ShareResultCallback" maps to the delegate factory rather than an instance method.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NativeShare), typeof(System.Object));
		L.RegFunction("SetSubject", SetSubject);
		L.RegFunction("SetText", SetText);
		L.RegFunction("SetTitle", SetTitle);
		L.RegFunction("SetCallback", SetCallback);
		L.RegFunction("AddTarget", AddTarget);
		L.RegFunction("AddFile", AddFile);
		L.RegFunction("Share", Share);
		L.RegFunction("TargetExists", TargetExists);
		L.RegFunction("FindTarget", FindTarget);
		L.RegFunction("New", _CreateNativeShare);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegFunction("ShareResultCallback", NativeShare_ShareResultCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNativeShare(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NativeShare obj = new NativeShare();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NativeShare.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSubject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The NativeShare returned by SetSubject is pushed rather than obj, so Lua receives
			// whatever object the method returns for chaining.
			NativeShare o = obj.SetSubject(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			NativeShare o = obj.SetText(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTitle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			NativeShare o = obj.SetTitle(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
			// The second argument must already be a NativeShare.ShareResultCallback delegate. A
			// Lua function can be turned into one with the ShareResultCallback factory registered
			// above.
			NativeShare.ShareResultCallback arg0 = (NativeShare.ShareResultCallback)ToLua.CheckDelegate<NativeShare.ShareResultCallback>(L, 2);
			NativeShare o = obj.SetCallback(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTarget(IntPtr L)
	{
		try
		{
			// The stack count includes self, so 2 selects AddTarget(string) and 3 selects
			// AddTarget(string, string).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				NativeShare o = obj.AddTarget(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				NativeShare o = obj.AddTarget(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NativeShare.AddTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddFile(IntPtr L)
	{
		try
		{
			// Overloads are tried in order. A string at index 2 matches the first branch and a
			// Texture2D the second; with three arguments the pair types from index 2 are checked
			// the same way. Any other combination falls through to the Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				// ToString is used instead of CheckString because the type was already verified in
				// the branch condition.
				System.String arg0 = ToLua.ToString(L, 2);
				NativeShare o = obj.AddFile(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Texture2D>(L, 2))
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.ToObject(L, 2);
				NativeShare o = obj.AddFile(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.String>(L, 2))
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				NativeShare o = obj.AddFile(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Texture2D, System.String>(L, 2))
			{
				NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.ToObject(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				NativeShare o = obj.AddFile(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NativeShare.AddFile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Share(IntPtr L)
	{
		try
		{
			// Share returns nothing to Lua, so the wrapper returns 0 results after the call.
			ToLua.CheckArgsCount(L, 1);
			NativeShare obj = (NativeShare)ToLua.CheckObject<NativeShare>(L, 1);
			obj.Share();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TargetExists(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				bool o = NativeShare.TargetExists(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool o = NativeShare.TargetExists(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NativeShare.TargetExists");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindTarget(IntPtr L)
	{
		try
		{
			// The first two C# parameters of FindTarget are out parameters. Lua still passes
			// values at stack indices 1 and 2, which are never read, and the inputs start at index
			// 3. So 3 arguments pick the single-string overload and 4 the two-string one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0;
				System.String arg1;
				System.String arg2 = ToLua.CheckString(L, 3);
				bool o = NativeShare.FindTarget(out arg0, out arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, arg0);
				LuaDLL.lua_pushstring(L, arg1);
				// Lua receives three results: the bool from FindTarget followed by the two out
				// strings in order.
				return 3;
			}
			else if (count == 4)
			{
				System.String arg0;
				System.String arg1;
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				bool o = NativeShare.FindTarget(out arg0, out arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, arg0);
				LuaDLL.lua_pushstring(L, arg1);
				return 3;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NativeShare.FindTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NativeShare_ShareResultCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<NativeShare.ShareResultCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// With more than one argument, index 2 must be a table, and the delegate is
				// created with it as the bound self. Arguments past index 2 are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<NativeShare.ShareResultCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
