/// <summary>
/// Exposes Spine.Attachment to Lua: Register opens a class table, binds a ToString method, the
/// __tostring metamethod and a getter-only Name property, then closes it. Each callback reads the
/// attachment from stack slot 1, pushes one string and returns 1, and any exception is handed to
/// toluaL_exception.
/// </summary>
public class Spine_AttachmentWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(Spine.Attachment), typeof(object));
		L.RegFunction("ToString", new LuaInterface.LuaCSFunction(ToString));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Attachment obj = (Spine.Attachment)LuaInterface.ToLua.CheckObject<Spine.Attachment>(L, 1);
			string o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L) {
		object o = null;

		try {
			// Unlike ToString, the argument count and type go unchecked here, so a wrong value
			// fails at the cast and lands in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Attachment obj = (Spine.Attachment)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// The fetched value goes along with the nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
}
