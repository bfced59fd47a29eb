/// <summary>
/// Registers DataRow for Lua as a Dictionary&lt;string,object&gt; subclass. Its New takes no
/// arguments and returns an empty row; any other call raises a Lua error.
/// </summary>
public class DataRowWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(DataRow), typeof(System.Collections.Generic.Dictionary<string,object>), null);
		L.RegFunction("New", _CreateDataRow);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDataRow(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				DataRow obj = new DataRow();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else {
				// Any argument count except zero, such as DataRow.New(1), ends up here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DataRow.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
