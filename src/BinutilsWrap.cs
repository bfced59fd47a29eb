/// <summary>
/// Exposes Binutils to Lua as a constructible class with two static helpers. HexDump picks one of
/// four overloads from the argument count and the runtime Lua types. BytesToIndexArray takes
/// exactly one string and returns an int array.
/// </summary>
public class BinutilsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Binutils), typeof(System.Object));
		L.RegFunction("HexDump", HexDump);
		L.RegFunction("BytesToIndexArray", BytesToIndexArray);
		L.RegFunction("New", _CreateBinutils);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBinutils(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed, so any argument makes New fail.
			if (count == 0)
			{
				var obj = new Binutils();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Binutils.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HexDump(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Branches are tried in order and the first passing type check wins, so an argument
			// that satisfies both the string and byte[] checks takes the string overload.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				string o = Binutils.HexDump(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				// CheckByteBuffer reads the Lua value at index 1 as a byte array for the byte[]
				// overload.
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				string o = Binutils.HexDump(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string, System.Int32>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				// The second argument is a Lua number cast to int, which truncates toward zero, so
				// 16.9 becomes 16.
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				string o = Binutils.HexDump(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<byte[], System.Int32>(L, 1))
			{
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				string o = Binutils.HexDump(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// Any other shape, such as no arguments or three, raises this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Binutils.HexDump");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BytesToIndexArray(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and CheckString rejects one that is not a string.
			// The resulting int[] is pushed as a single value.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			int[] o = Binutils.BytesToIndexArray(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
