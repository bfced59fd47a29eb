/// <summary>
/// Exposes SqliteDatabase to Lua. Register declares the class and binds Lua names to static
/// callbacks. Each callback reads its arguments from the Lua stack by position, calls the matching
/// SqliteDatabase member, pushes any result and returns how many values it pushed. Any exception is
/// caught and handed to toluaL_exception rather than escaping into native code.
/// </summary>
public class SqliteDatabaseWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(SqliteDatabase), typeof(object), null);
		L.RegFunction("ExecuteNonQuery", ExecuteNonQuery);
		L.RegFunction("ExecuteQuery", ExecuteQuery);
		L.RegFunction("ExecuteScript", ExecuteScript);
		L.RegFunction("New", _CreateSqliteDatabase);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSqliteDatabase(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts exactly one value, a string passed straight to the SqliteDatabase
			// constructor; zero, two or more arguments fall through to luaL_throw.
			if (count == 1) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				SqliteDatabase obj = new SqliteDatabase(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SqliteDatabase.New");
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExecuteNonQuery(System.IntPtr L) {
		try {
			// Index 1 must hold the SqliteDatabase instance, which Lua colon syntax such as
			// db:ExecuteNonQuery(sql) supplies; the SQL string is at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SqliteDatabase obj = (SqliteDatabase)LuaInterface.ToLua.CheckObject<SqliteDatabase>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ExecuteNonQuery(arg0);
			// Returning 0 tells Lua the call yields no values.
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExecuteQuery(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SqliteDatabase obj = (SqliteDatabase)LuaInterface.ToLua.CheckObject<SqliteDatabase>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			DataTable o = obj.ExecuteQuery(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExecuteScript(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SqliteDatabase obj = (SqliteDatabase)LuaInterface.ToLua.CheckObject<SqliteDatabase>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ExecuteScript(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
