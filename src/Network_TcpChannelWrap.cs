/*
 * Binds Network.TcpChannel for Lua with System.Object as its base. It provides two constructors,
 * connection and transfer methods, read-write tag, port and host fields, four callback fields, and
 * a read-only IsConnected. Methods take the channel at stack index 1 and check their arguments
 * strictly, while the field getters and setters fetch it with ToLua.ToObject and a cast. Callback
 * setters convert a Lua function into the field's delegate type and store it on the channel, and
 * the getters push back the stored delegate.
 */
using System;
using LuaInterface;

public class Network_TcpChannelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Network.TcpChannel), typeof(System.Object));
		L.RegFunction("Tick", new LuaCSFunction(Tick));
		L.RegFunction("Connect", new LuaCSFunction(Connect));
		L.RegFunction("Close", new LuaCSFunction(Close));
		L.RegFunction("Send", new LuaCSFunction(Send));
		L.RegFunction("Receive", new LuaCSFunction(Receive));
		L.RegFunction("New", new LuaCSFunction(_CreateNetwork_TcpChannel));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("tag", new LuaCSFunction(get_tag), new LuaCSFunction(set_tag));
		L.RegVar("port", new LuaCSFunction(get_port), new LuaCSFunction(set_port));
		L.RegVar("host", new LuaCSFunction(get_host), new LuaCSFunction(set_host));
		L.RegVar("OnConnectFinish", new LuaCSFunction(get_OnConnectFinish), new LuaCSFunction(set_OnConnectFinish));
		L.RegVar("OnDisconnect", new LuaCSFunction(get_OnDisconnect), new LuaCSFunction(set_OnDisconnect));
		L.RegVar("OnChannelError", new LuaCSFunction(get_OnChannelError), new LuaCSFunction(set_OnChannelError));
		L.RegVar("OnRevData", new LuaCSFunction(get_OnRevData), new LuaCSFunction(set_OnRevData));
		L.RegVar("IsConnected", new LuaCSFunction(get_IsConnected), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_TcpChannel(IntPtr L)
	{
		try
		{
			// New is called without self, so the stack count equals the number of constructor
			// arguments. A count of 0 uses the parameterless constructor and 3 needs a string, a
			// number and a string; 1, 2, or 4 or more raise the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Network.TcpChannel obj = new Network.TcpChannel();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The int cast truncates toward zero, so 8080.7 becomes 8080.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				Network.TcpChannel obj = new Network.TcpChannel(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.TcpChannel.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Tick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
			// The double from Lua is narrowed to float before Tick receives it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Tick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			// Overloads are picked by stack size with the channel included. A count of 1 calls
			// Connect(), 3 calls Connect with a string and an integer, and 2 or any other count
			// raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Both branches check argument 1 with CheckObject, so a non-channel self fails
				// even when the count matches.
				Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
				obj.Connect();
				return 0;
			}
			else if (count == 3)
			{
				Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Connect(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Network.TcpChannel.Connect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			// Twelve stack values are required: the channel plus eleven arguments, read in order
			// as four integers, a string, a byte, four integers and a byte buffer. Any other count
			// raises a Lua error before anything is converted.
			ToLua.CheckArgsCount(L, 12);
			Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			// The number goes through a C# cast to byte, so only whole values from 0 to 255 are
			// sure to keep their value; 7.9 becomes 7.
			byte arg5 = (byte)LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
			int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
			int arg9 = (int)LuaDLL.luaL_checknumber(L, 11);
			// CheckByteBuffer reads the last argument into a byte[]. Its length is whatever the
			// Lua side supplied, and this callback does no size check.
			byte[] arg10 = ToLua.CheckByteBuffer(L, 12);
			obj.Send(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Receive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)ToLua.CheckObject<Network.TcpChannel>(L, 1);
			// Nothing is pushed, so the Lua call to Receive returns no values.
			obj.Receive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tag(IntPtr L)
	{
		object o = null;

		try
		{
			// Field accessors read self with ToObject plus a cast instead of CheckObject. Nil
			// yields a null obj and a NullReferenceException on the member read, and a wrong type
			// yields an InvalidCastException. o stays outside the try so toluaL_exception can
			// receive it with the nil-value message.
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			string ret = obj.tag;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			int ret = obj.port;
			// port is pushed with lua_pushinteger, although set_port reads it through the
			// double-based luaL_checknumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_host(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			string ret = obj.host;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnConnectFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			System.Action<bool> ret = obj.OnConnectFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDisconnect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			System.Action ret = obj.OnDisconnect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDisconnect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnChannelError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			System.Action ret = obj.OnChannelError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChannelError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnRevData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			Network.TcpChannel.OnRevDataDelegate ret = obj.OnRevData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRevData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			// The member is read on each access, so Lua sees the connection state at the moment of
			// reading.
			bool ret = obj.IsConnected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			// The new value is argument 2, because a Lua field assignment passes the channel first
			// and the value second.
			string arg0 = ToLua.CheckString(L, 2);
			obj.tag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			// As in the constructor, the int cast truncates the Lua number, and this setter
			// applies no range check of its own.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.port = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_host(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.host = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnConnectFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			// CheckDelegate converts the Lua value at index 2 into an Action<bool>. The field is
			// then overwritten, so any earlier handler is replaced rather than combined with the
			// new one.
			System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
			obj.OnConnectFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDisconnect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnDisconnect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDisconnect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnChannelError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnChannelError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnChannelError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnRevData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Network.TcpChannel obj = (Network.TcpChannel)o;
			// OnRevData uses the channel's nested OnRevDataDelegate type, so the Lua function is
			// converted to that delegate. The assignment again replaces the previous handler.
			Network.TcpChannel.OnRevDataDelegate arg0 = (Network.TcpChannel.OnRevDataDelegate)ToLua.CheckDelegate<Network.TcpChannel.OnRevDataDelegate>(L, 2);
			obj.OnRevData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRevData on a nil value");
		}
	}
}
