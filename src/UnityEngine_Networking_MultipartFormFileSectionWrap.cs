/// <summary>
/// Exposes UnityEngine.Networking.MultipartFormFileSection to a Lua state, following the same
/// pattern as the data-section wrapper. Register binds "New", a tostring hook and four read-only
/// properties to the static callbacks below. The constructor callback maps the Lua argument count
/// and types onto one of the type's overloads. The getters read one member from the object in stack
/// slot 1 and push it back. Exceptions in any callback become Lua errors.
/// </summary>
public class UnityEngine_Networking_MultipartFormFileSectionWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.Networking.MultipartFormFileSection), typeof(System.Object));
		L.RegFunction("New", _CreateUnityEngine_Networking_MultipartFormFileSection);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("sectionName", get_sectionName, null);
		L.RegVar("sectionData", get_sectionData, null);
		L.RegVar("fileName", get_fileName, null);
		L.RegVar("contentType", get_contentType, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Networking_MultipartFormFileSection(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One argument has no type test and always goes to the byte-array overload;
			// CheckByteBuffer raises a Lua error if slot 1 is not accepted as a byte buffer.
			if (count == 1) {
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(LuaInterface.ToLua.CheckByteBuffer(L, 1));
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 2);
				System.String arg2 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<System.Byte[], System.String, System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				System.String arg2 = LuaInterface.ToLua.ToString(L, 3);
				System.String arg3 = LuaInterface.ToLua.ToString(L, 4);
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<System.String, System.Text.Encoding, System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				System.Text.Encoding arg2 = (System.Text.Encoding)LuaInterface.ToLua.ToObject(L, 3);
				System.String arg3 = LuaInterface.ToLua.ToString(L, 4);
				UnityEngine.Networking.MultipartFormFileSection obj = new UnityEngine.Networking.MultipartFormFileSection(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				// Reached for zero arguments, for five or more, or when the types in slots 2 to 4
				// matched no branch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.MultipartFormFileSection.New");
			}
		}
		catch(System.Exception e) {
			// Exceptions from the constructor or from the Check calls are reported back to Lua as
			// an error here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sectionName(System.IntPtr L) {
		// o sits outside the try so the catch can report whatever was read from slot 1 with the
		// nil-index message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil in slot 1 makes o null, so this access throws and the catch reports it.
			System.String ret = ((UnityEngine.Networking.MultipartFormFileSection)o).sectionName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sectionName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sectionData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Byte[] ret = ((UnityEngine.Networking.MultipartFormFileSection)o).sectionData;
			// The byte array uses ToLua.Push, unlike the string getters that call lua_pushstring.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sectionData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fileName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((UnityEngine.Networking.MultipartFormFileSection)o).fileName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_contentType(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((UnityEngine.Networking.MultipartFormFileSection)o).contentType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentType on a nil value");
		}
	}
}
