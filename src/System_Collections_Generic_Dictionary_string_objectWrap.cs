/// <summary>
/// Exposes Dictionary&lt;string, object&gt; to Lua under the name Dictionary_string_object.
/// Register binds Lua names to static callbacks. Each callback takes the dictionary from stack
/// index 1, converts the remaining arguments, forwards to the matching Dictionary member, pushes
/// any result and returns the count of values pushed. Methods fetch the instance with CheckObject,
/// while the property getters use ToObject and cast it themselves. Every callback catches
/// exceptions and passes them to toluaL_exception, so Dictionary failures such as a missing key or
/// a duplicate Add become Lua errors.
/// </summary>
public class System_Collections_Generic_Dictionary_string_objectWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<System.String, System.Object>), typeof(System.Object), "Dictionary_string_object");
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_string_object);
		// "this" is registered with only a getter, _this, which hands the instance together with
		// the _get_this and _set_this pair to tolua_bindthis.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Comparer, Count, Keys and Values are read-only from Lua, because each is registered with
		// a getter and a null setter.
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_string_object(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is picked by argument count and then by the first CheckTypes test that
			// passes, so order matters. With one argument, the value is tried as an Int32 capacity
			// first, then as a comparer, then as a source dictionary.
			if (count == 0) {
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>();
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1)) {
				// The int cast truncates the Lua number, so 10.9 gives a capacity of 10. A
				// negative capacity makes the Dictionary constructor throw, and the catch turns
				// that into a Lua error.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>(arg0);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<System.String>>(L, 1)) {
				System.Collections.Generic.IEqualityComparer<System.String> arg0 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>(arg0);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<System.String, System.Object>>(L, 1)) {
				System.Collections.Generic.IDictionary<System.String, System.Object> arg0 = (System.Collections.Generic.IDictionary<System.String, System.Object>)LuaInterface.ToLua.ToObject(L, 1);
				// This overload copies every entry of the source into the new dictionary, so later
				// changes to either dictionary do not affect the other.
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>(arg0);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			} else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int32, System.Collections.Generic.IEqualityComparer<System.String>>(L, 1)) {
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<System.String> arg1 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>(arg0, arg1);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			} else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<System.String, System.Object>, System.Collections.Generic.IEqualityComparer<System.String>>(L, 1)) {
				System.Collections.Generic.IDictionary<System.String, System.Object> arg0 = (System.Collections.Generic.IDictionary<System.String, System.Object>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<System.String> arg1 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 2);
				// Copying under a different comparer can make keys collide. For example, a source
				// holding "A" and "a" passed with a case-insensitive comparer makes the
				// constructor throw ArgumentException.
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = new System.Collections.Generic.Dictionary<System.String, System.Object>(arg0, arg1);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>>(L, obj);
				return 1;
			}
			// Reached for three or more arguments, or when no type test above matches.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string,object>.New");
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L) {
		try {
			// _get_this and _set_this repeat get_Item and set_Item line for line, so a change to
			// one pair needs the same change in the other.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// A missing key makes the indexer throw KeyNotFoundException, which reaches Lua as an
			// error rather than nil. TryGetValue or ContainsKey avoid that.
			System.Object o = obj[arg0];
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			// The indexer setter adds or overwrites, so unlike Add it does not fail on an existing
			// key.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L) {
		try {
			// The instance at index 1 is copied to the top so tolua_bindthis receives it alongside
			// the two accessors. Returning 1 hands Lua the value left on top.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object o = obj[arg0];
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// ToVarObject accepts any Lua value, so the CLR type of the stored object depends on
			// what Lua passed.
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			// Add throws ArgumentException when the key is already present, for example when
			// Add("x", 1) is called twice; set_Item would replace the value instead.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			obj.Clear();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsValue(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			// ContainsValue scans the values using default object equality, so its cost grows with
			// Count. A converted Lua value matches only if Equals holds against the stored object.
			System.Boolean o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			// Dictionary's enumerator is a struct, and assigning it to IEnumerator boxes it. The
			// pushed object therefore keeps its own position, and adding a new key to the
			// dictionary afterwards makes its next MoveNext throw InvalidOperationException.
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			// The dictionary writes its serialization data into the SerializationInfo taken from
			// index 2, using the StreamingContext from index 3. Nothing is returned to Lua.
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			// Any Lua value is accepted as the sender and forwarded unchanged. On a dictionary
			// with no pending serialization data, the call returns without changing it.
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The pushed boolean reports whether the key was present; removing an absent key is
			// not an error and pushes false.
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TryGetValue(System.IntPtr L) {
		try {
			// CheckArgsCount demands three values although only indexes 1 and 2 are read. The
			// third is ignored, and the out result comes back as the second return value.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// arg1 starts as null, and TryGetValue leaves it null on a miss, so a missing key
			// returns false plus a null value instead of raising an error.
			System.Object arg1 = null;
			var ret = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			LuaInterface.ToLua.Push(L, arg1);
			// Two results go back to Lua: the found flag first, then the value.
			return 2;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnsureCapacity(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			// The cast truncates the number toward zero. EnsureCapacity throws for a negative
			// value; otherwise it returns the capacity now in use, which is at least the requested
			// size.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.EnsureCapacity(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L) {
		try {
			// The overload is chosen by argument count alone; the second argument has no type test
			// before luaL_checknumber reads it.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
				obj.TrimExcess();
				return 0;
			} else if (count == 2) {
				System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// TrimExcess(capacity) throws when the requested capacity is below Count, for
				// example 2 on a dictionary holding 3 entries.
				obj.TrimExcess(arg0);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<string,object>.TrimExcess");
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L) {
		object o = null;

		try {
			// The property getters take the instance with ToObject and a plain cast instead of
			// CheckObject. A nil self leaves o null, so reading the property throws
			// NullReferenceException, and the catch passes o and a message naming the property to
			// toluaL_exception.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)o;
			var ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)o;
			var ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)o;
			var ret = obj.Keys;
			// Keys and Values are views over the dictionary rather than copies, so a pushed
			// collection reflects later additions and removals.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>.KeyCollection>(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.String, System.Object> obj = (System.Collections.Generic.Dictionary<System.String, System.Object>)o;
			var ret = obj.Values;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, System.Object>.ValueCollection>(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
