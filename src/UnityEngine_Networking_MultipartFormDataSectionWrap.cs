/// <summary>
/// Exposes UnityEngine.Networking.MultipartFormDataSection to a Lua state. Register declares the
/// class with a "New" constructor entry, a tostring hook and four properties, each bound to one
/// static callback below. The constructor callback picks one of the type's overloads from the Lua
/// argument count and types. Each getter reads one member from the object in stack slot 1 and
/// pushes it back to Lua. Every callback turns a managed exception into a Lua error.
/// </summary>
public class UnityEngine_Networking_MultipartFormDataSectionWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.Networking.MultipartFormDataSection), typeof(System.Object));
		L.RegFunction("New", _CreateUnityEngine_Networking_MultipartFormDataSection);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter makes each of these properties read-only from Lua.
		L.RegVar("sectionName", get_sectionName, null);
		L.RegVar("sectionData", get_sectionData, null);
		L.RegVar("fileName", get_fileName, null);
		L.RegVar("contentType", get_contentType, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can call through a
	/// function pointer, which ahead-of-time compiled builds need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Networking_MultipartFormDataSection(System.IntPtr L) {
		try {
			// The number of values on the Lua stack chooses the overload; branches are tried in
			// order and the first one that matches builds the object.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With one argument the byte-array test runs first, so a value that passes both tests
			// builds the byte-array overload; a value that fails both falls through to the error
			// branch.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 1)) {
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(LuaInterface.ToLua.CheckByteBuffer(L, 1));
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 1)) {
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(LuaInterface.ToLua.ToString(L, 1));
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.Byte[], System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				System.String arg2 = LuaInterface.ToLua.ToString(L, 3);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.String, System.String>(L, 2)) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				System.String arg2 = LuaInterface.ToLua.ToString(L, 3);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4) {
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.Text.Encoding arg2 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 3);
				System.String arg3 = LuaInterface.ToLua.CheckString(L, 4);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				// Reached for zero arguments, for five or more, or for one to three arguments
				// whose types matched no branch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.MultipartFormDataSection.New");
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
		// o is declared outside the try so the catch can pass whatever was read from slot 1 along
		// with the nil-index message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and this member access throws, which the catch reports
			// with the message below.
			System.String ret = ((UnityEngine.Networking.MultipartFormDataSection)o).sectionName;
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
			// The byte array is pushed with ToLua.Push, not lua_pushstring as the three string
			// getters do.
			System.Byte[] ret = ((UnityEngine.Networking.MultipartFormDataSection)o).sectionData;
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
			System.String ret = ((UnityEngine.Networking.MultipartFormDataSection)o).fileName;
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
			System.String ret = ((UnityEngine.Networking.MultipartFormDataSection)o).contentType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentType on a nil value");
		}
	}
}
