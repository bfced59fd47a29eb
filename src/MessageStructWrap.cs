/*
 * Binds the MessageStruct class to Lua with a New constructor, a static ConvertToObj, a string
 * conversion and read-write properties e and param. Each property accessor takes the instance from
 * stack slot 1, and each setter takes the new value from slot 2. The constructor chooses between
 * two C# constructors by the type of its first argument.
 */
using System;
using LuaInterface;

public class MessageStructWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MessageStruct), typeof(System.Object));
		L.RegFunction("ConvertToObj", new LuaCSFunction(ConvertToObj));
		L.RegFunction("New", new LuaCSFunction(_CreateMessageStruct));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("e", new LuaCSFunction(get_e), new LuaCSFunction(set_e));
		L.RegVar("param", new LuaCSFunction(get_param), new LuaCSFunction(set_param));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMessageStruct(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// If slot 1 is a MessageStruct.Message, it goes to the first constructor and the
			// remaining count - 1 values become param. For New(msg, 5, "x"), count is 3 and param
			// is {5, "x"}. Otherwise every argument, including the first, is packed into the
			// array.
			if (TypeChecker.CheckTypes<MessageStruct.Message>(L, 1) && TypeChecker.CheckParamsType<System.Object>(L, 2, count - 1))
			{
				MessageStruct.Message arg0 = (MessageStruct.Message)ToLua.ToObject(L, 1);
				System.Object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				MessageStruct obj = new MessageStruct(arg0,arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (TypeChecker.CheckParamsType<System.Object>(L, 1, count))
			{
				System.Object[] arg0 = ToLua.ToParamsObject(L, 1, count);
				MessageStruct obj = new MessageStruct(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MessageStruct.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertToObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Any Lua value is accepted here and converted to a plain object, and ConvertToObj
			// decides what result comes back.
			object arg0 = ToLua.ToVarObject(L, 1);
			MessageStruct o = MessageStruct.ConvertToObj(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_e(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1
		// together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MessageStruct.Message ret = ((MessageStruct)o).e;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index e on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Object[] ret = ((MessageStruct)o).param;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index param on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_e(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MessageStruct obj = (MessageStruct)o;
			MessageStruct.Message arg0 = (MessageStruct.Message)ToLua.CheckObject(L, 2, typeof(MessageStruct.Message));
			obj.e = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index e on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MessageStruct obj = (MessageStruct)o;
			// The new value must convert to an object array, or CheckObjectArray raises a Lua
			// error before param is assigned.
			System.Object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.param = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index param on a nil value");
		}
	}
}
