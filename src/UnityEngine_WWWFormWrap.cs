/*
 * Exposes WWWForm to Lua with a zero-argument New and AddBinaryData, which picks its overload from
 * how many values are on the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_WWWFormWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WWWForm), typeof(System.Object));
		L.RegFunction("AddBinaryData", AddBinaryData);
		L.RegFunction("New", _CreateUnityEngine_WWWForm);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_WWWForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				WWWForm obj = new WWWForm();
				// Pushed as a reference object, so later AddBinaryData calls from Lua change this
				// same form.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.WWWForm.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBinaryData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count includes the form at index 1: form:AddBinaryData(field, bytes, fileName)
			// gives 4, and adding a MIME type as a fifth value gives 5.
			if (count == 4)
			{
				WWWForm obj = (WWWForm)ToLua.CheckObject<WWWForm>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.AddBinaryData(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				WWWForm obj = (WWWForm)ToLua.CheckObject<WWWForm>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				obj.AddBinaryData(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, such as a dot call that leaves out the form, raises a Lua
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.WWWForm.AddBinaryData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
