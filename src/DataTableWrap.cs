/// <summary>
/// Exposes the C# DataTable type to Lua through ToLua, so scripts can create tables, add rows, read
/// a row by index and get or set the Columns and Rows lists. Register must run first: it maps each
/// Lua-visible name to one of the static callbacks below, and both ".geti" and "get_Item" map to
/// the same row reader. Each callback reads its arguments from the Lua stack, calls the DataTable
/// member and returns how many values it pushed back. Any C# exception is caught and passed to
/// toluaL_exception, so it reaches the script as a Lua error.
/// </summary>
public class DataTableWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(DataTable), typeof(object), null);
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("AddRow", AddRow);
		L.RegFunction("New", _CreateDataTable);
		// "this" is a variable with a getter and no setter; reading it runs _this, which binds the
		// row indexer.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Columns", get_Columns, set_Columns);
		L.RegVar("Rows", get_Rows, set_Rows);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDataTable(System.IntPtr L) {
		try {
			// The constructor takes no arguments, so any count other than zero is rejected with a
			// Lua error rather than ignored.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				DataTable obj = new DataTable();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DataTable.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L) {
		try {
			// Exactly two stack slots are required: the table at 1 and the row index at 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DataTable obj = (DataTable)LuaInterface.ToLua.CheckObject<DataTable>(L, 1);
			// The Lua number is cast to int, which truncates toward zero, so an index of 2.7 reads
			// row 2 and -1.5 reads row -1.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			DataRow o = obj[arg1];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L) {
		try {
			// The table at slot 1 is copied to the top so that tolua_bindthis can attach it to
			// _get_this; the single value left there is the one returned.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, null);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DataTable obj = (DataTable)LuaInterface.ToLua.CheckObject<DataTable>(L, 1);
			// Same truncating conversion as in _get_this, so Item and this[] read the same row for
			// the same number.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			DataRow o = obj[arg1];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRow(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DataTable obj = (DataTable)LuaInterface.ToLua.CheckObject<DataTable>(L, 1);
			// Slot 2 must convert to an object array; that array is the single argument passed to
			// DataTable.AddRow.
			object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 2);
			obj.AddRow(arg0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Columns(System.IntPtr L) {
		// o is declared outside the try so the catch can pass the value read from slot 1, which
		// may be null, to toluaL_exception along with the nil-index message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataTable obj = (DataTable)o;
			System.Collections.Generic.List<string> ret = obj.Columns;
			// The List itself is pushed, not a copy made here.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Columns on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Rows(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataTable obj = (DataTable)o;
			System.Collections.Generic.List<DataRow> ret = obj.Rows;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Rows on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Columns(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataTable obj = (DataTable)o;
			// The new value is type-checked as List<string> before any assignment, so a wrong type
			// fails without changing Columns.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.Columns = arg0;
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Columns on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Rows(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataTable obj = (DataTable)o;
			// As with Columns, the value must be a List<DataRow>; when this check fails, the
			// existing Rows list stays in place.
			System.Collections.Generic.List<DataRow> arg0 = (System.Collections.Generic.List<DataRow>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DataRow>));
			obj.Rows = arg0;
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Rows on a nil value");
		}
	}
}
