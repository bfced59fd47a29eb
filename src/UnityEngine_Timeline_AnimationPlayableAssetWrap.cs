/// <summary>
/// Exposes AnimationPlayableAsset to Lua scripts through the tolua LuaInterface layer. Register
/// builds a class table between BeginClass and EndClass, and it maps Lua method names, the __eq and
/// __tostring metamethods, and property names onto the static callbacks below. Each callback
/// receives the raw Lua state and reads the instance from stack slot 1 and any arguments from later
/// slots. It then forwards to the Unity member and returns how many values it pushed back, as a Lua
/// C function must. Every callback catches managed exceptions and hands them to toluaL_exception,
/// so a C# failure is reported back through the Lua state.
/// </summary>
public class UnityEngine_Timeline_AnimationPlayableAssetWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass, because they
	/// add entries to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// PlayableAsset is passed as the base type, so members inherited from it are not
		// registered again in this wrapper.
		L.BeginClass(typeof(UnityEngine.Timeline.AnimationPlayableAsset), typeof(UnityEngine.Playables.PlayableAsset));
		L.RegFunction("CreatePlayable", CreatePlayable);
		L.RegFunction("ResetOffsets", ResetOffsets);
		L.RegFunction("GatherProperties", GatherProperties);
		L.RegFunction("New", _CreateUnityEngine_Timeline_AnimationPlayableAsset);
		// __eq is the Lua metamethod behind ==, so comparing two wrapped assets in Lua runs
		// op_Equality below, and __tostring serves Lua's tostring.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback. The getters take the instance from
		// slot 1, and the setters also read the new value from slot 2.
		L.RegVar("position", get_position, set_position);
		L.RegVar("rotation", get_rotation, set_rotation);
		L.RegVar("eulerAngles", get_eulerAngles, set_eulerAngles);
		L.RegVar("useTrackMatchFields", get_useTrackMatchFields, set_useTrackMatchFields);
		L.RegVar("matchTargetFields", get_matchTargetFields, set_matchTargetFields);
		L.RegVar("removeStartOffset", get_removeStartOffset, set_removeStartOffset);
		L.RegVar("applyFootIK", get_applyFootIK, set_applyFootIK);
		L.RegVar("loop", get_loop, set_loop);
		L.RegVar("clip", get_clip, set_clip);
		// duration, outputs and clipCaps get a null setter, so only reading them is wired up from
		// Lua.
		L.RegVar("duration", get_duration, null);
		L.RegVar("outputs", get_outputs, null);
		L.RegVar("clipCaps", get_clipCaps, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction that native code calls back into,
	/// which ahead-of-time builds such as IL2CPP need. Every callback in the class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Timeline_AnimationPlayableAsset(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is the arguments passed to
			// New. A call to AnimationPlayableAsset.New() gives 0 and constructs the asset, while
			// New(x) gives 1 and falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Timeline.AnimationPlayableAsset obj = new UnityEngine.Timeline.AnimationPlayableAsset();
				// The new asset is the only value pushed, so the callback reports one result.
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Any nonzero argument count is rejected, because no constructor overload with
				// parameters is bound.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Timeline.AnimationPlayableAsset.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from constructing or pushing the object are turned into a Lua error here
			// instead of escaping the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePlayable(System.IntPtr L)
	{
		try
		{
			// The asset itself is the first stack value, so asset:CreatePlayable(graph, go)
			// arrives as three values: self, the PlayableGraph and the GameObject.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.AnimationPlayableAsset>(L, 1);
			// PlayableGraph is a struct, so it is read through StackTraits<T>.Check rather than
			// the reference-type CheckObject used for slots 1 and 3.
			UnityEngine.Playables.PlayableGraph arg0 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			UnityEngine.Playables.Playable o = obj.CreatePlayable(arg0, arg1);
			// The resulting Playable is a struct and is pushed with PushValue. One result is
			// reported to Lua.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetOffsets(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so the Lua form is asset:ResetOffsets(). Returning 0 tells
			// Lua that nothing was pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.AnimationPlayableAsset>(L, 1);
			obj.ResetOffsets();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GatherProperties(System.IntPtr L)
	{
		try
		{
			// Three stack values are needed: self, the PlayableDirector and the
			// IPropertyCollector. GatherProperties has no result, so the callback returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.AnimationPlayableAsset>(L, 1);
			UnityEngine.Playables.PlayableDirector arg0 = (UnityEngine.Playables.PlayableDirector)LuaInterface.ToLua.CheckObject<UnityEngine.Playables.PlayableDirector>(L, 2);
			UnityEngine.Timeline.IPropertyCollector arg1 = (UnityEngine.Timeline.IPropertyCollector)LuaInterface.ToLua.CheckObject<UnityEngine.Timeline.IPropertyCollector>(L, 3);
			obj.GatherProperties(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Both operands of the Lua == comparison arrive as the two stack values.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, and the result is cast to UnityEngine.Object. A Lua
			// value that maps to any other managed type makes the cast throw InvalidCastException,
			// which the catch turns into a Lua error.
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Because a and b are typed as UnityEngine.Object, this uses Unity's overloaded ==.
			// That operator compares the underlying engine objects and treats a destroyed object
			// as equal to null, unlike plain reference equality.
			bool o = (a == b);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the target, possibly null, to
		// toluaL_exception along with the nil-index message. If slot 1 holds nil, obj is null, and
		// reading obj.position throws and lands in that catch.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The only type check is the C# cast. A value in slot 1 that is not an
			// AnimationPlayableAsset throws InvalidCastException, which the same catch reports.
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			UnityEngine.Vector3 ret = obj.position;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// This follows the same shape as get_position: self is in slot 1 and one value is
			// pushed, here a Quaternion.
			UnityEngine.Quaternion ret = obj.rotation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eulerAngles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// eulerAngles is read independently of rotation, and this wrapper does nothing to keep
			// the two consistent.
			UnityEngine.Vector3 ret = obj.eulerAngles;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eulerAngles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useTrackMatchFields(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Boolean ret = obj.useTrackMatchFields;
			// Bool properties go out through lua_pushboolean as plain Lua booleans, not as wrapped
			// objects.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useTrackMatchFields on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_matchTargetFields(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			UnityEngine.Timeline.MatchTargetFields ret = obj.matchTargetFields;
			// The MatchTargetFields enum value is pushed through the generic ToLua.Push overload.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index matchTargetFields on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_removeStartOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Boolean ret = obj.removeStartOffset;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index removeStartOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_applyFootIK(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Boolean ret = obj.applyFootIK;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyFootIK on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// The nested LoopMode enum is pushed the same way as the other enum properties.
			UnityEngine.Timeline.AnimationPlayableAsset.LoopMode ret = obj.loop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_clip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			UnityEngine.AnimationClip ret = obj.clip;
			// The clip reference is pushed with PushSealed, not with the Push used for other
			// object results in these wrappers.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Double ret = obj.duration;
			// duration is a double and goes to Lua as a plain number. No set_duration exists,
			// which matches the null setter in Register.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_outputs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Collections.Generic.IEnumerable<UnityEngine.Playables.PlayableBinding> ret = obj.outputs;
			// The IEnumerable of PlayableBinding is pushed as one object through PushObject, not
			// expanded into separate values.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index outputs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_clipCaps(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			UnityEngine.Timeline.ClipCaps ret = obj.clipCaps;
			// clipCaps is read-only from Lua. Its enum value is pushed like the other enums.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clipCaps on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read self from slot 1 and the new value from slot 2, push nothing and return
			// 0.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// ToVector3 reads slot 2 directly, whereas the enum and clip setters below go through
			// CheckObject against an explicit type.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// The Quaternion is read from slot 2 in the same way as the Vector3 in set_position.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.rotation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_eulerAngles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// This writes eulerAngles only and leaves rotation to the asset itself.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.eulerAngles = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eulerAngles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useTrackMatchFields(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// luaL_checkboolean reads the flag from slot 2. The three bool setters use the same
			// call.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useTrackMatchFields = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useTrackMatchFields on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_matchTargetFields(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// CheckObject is given the enum type and returns an object, and the cast then unboxes
			// it to MatchTargetFields.
			UnityEngine.Timeline.MatchTargetFields arg0 = (UnityEngine.Timeline.MatchTargetFields)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Timeline.MatchTargetFields));
			obj.matchTargetFields = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index matchTargetFields on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_removeStartOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.removeStartOffset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index removeStartOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_applyFootIK(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.applyFootIK = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyFootIK on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// LoopMode is fetched and unboxed the same way as matchTargetFields.
			UnityEngine.Timeline.AnimationPlayableAsset.LoopMode arg0 = (UnityEngine.Timeline.AnimationPlayableAsset.LoopMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Timeline.AnimationPlayableAsset.LoopMode));
			obj.loop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_clip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Timeline.AnimationPlayableAsset obj = (UnityEngine.Timeline.AnimationPlayableAsset)o;
			// The AnimationClip is fetched with CheckObject against typeof(AnimationClip) and then
			// cast.
			UnityEngine.AnimationClip arg0 = (UnityEngine.AnimationClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationClip));
			obj.clip = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clip on a nil value");
		}
	}
}
