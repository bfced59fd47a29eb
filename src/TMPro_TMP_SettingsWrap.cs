/// <summary>
/// Exposes the static TMP_Settings API of TextMesh Pro to Lua scripts through the ToLua binding
/// layer. Register builds the class table on a LuaState: it names TMP_Settings with
/// ScriptableObject as its base, then maps each Lua-visible function or property name to one of the
/// private callbacks below. Each callback receives the raw Lua state pointer, reads any arguments
/// from the Lua stack, calls the matching static member, pushes the result back and returns how
/// many values it pushed. Managed exceptions are caught in every callback and handed to
/// toluaL_exception rather than left to escape into the native Lua runtime. Properties registered
/// with a null setter are read-only from Lua; five have setters.
/// </summary>
public class TMPro_TMP_SettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and EndClass closes it; every RegFunction and RegVar
		// call here sits between the two, the span in which that table is being built.
		L.BeginClass(typeof(TMPro.TMP_Settings), typeof(UnityEngine.ScriptableObject), null);
		L.RegFunction("LoadDefaultSettings", new LuaInterface.LuaCSFunction(LoadDefaultSettings));
		L.RegFunction("GetSettings", new LuaInterface.LuaCSFunction(GetSettings));
		L.RegFunction("GetFontAsset", new LuaInterface.LuaCSFunction(GetFontAsset));
		L.RegFunction("GetSpriteAsset", new LuaInterface.LuaCSFunction(GetSpriteAsset));
		L.RegFunction("GetStyleSheet", new LuaInterface.LuaCSFunction(GetStyleSheet));
		L.RegFunction("LoadLinebreakingRules", new LuaInterface.LuaCSFunction(LoadLinebreakingRules));
		// Lua's New maps to the wrapper constructor below rather than to a member of TMP_Settings
		// itself; that callback also decides which argument counts are accepted.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateTMPro_TMP_Settings));
		// __eq is the Lua metamethod behind ==; routing it to op_Equality makes Lua comparisons
		// use UnityEngine.Object equality instead of plain userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null third argument registers no setter, so version and every other entry passed null
		// is read-only from Lua; only entries given a set_ callback accept assignment.
		L.RegVar("version", new LuaInterface.LuaCSFunction(get_version), null);
		L.RegVar("enableWordWrapping", new LuaInterface.LuaCSFunction(get_enableWordWrapping), null);
		L.RegVar("enableKerning", new LuaInterface.LuaCSFunction(get_enableKerning), null);
		L.RegVar("enableExtraPadding", new LuaInterface.LuaCSFunction(get_enableExtraPadding), null);
		L.RegVar("enableTintAllSprites", new LuaInterface.LuaCSFunction(get_enableTintAllSprites), null);
		L.RegVar("enableParseEscapeCharacters", new LuaInterface.LuaCSFunction(get_enableParseEscapeCharacters), null);
		L.RegVar("enableRaycastTarget", new LuaInterface.LuaCSFunction(get_enableRaycastTarget), null);
		L.RegVar("getFontFeaturesAtRuntime", new LuaInterface.LuaCSFunction(get_getFontFeaturesAtRuntime), null);
		// missingGlyphCharacter is one of the five writable properties; its getter and setter are
		// paired by name further down.
		L.RegVar("missingGlyphCharacter", new LuaInterface.LuaCSFunction(get_missingGlyphCharacter), new LuaInterface.LuaCSFunction(set_missingGlyphCharacter));
		L.RegVar("warningsDisabled", new LuaInterface.LuaCSFunction(get_warningsDisabled), null);
		L.RegVar("defaultFontAsset", new LuaInterface.LuaCSFunction(get_defaultFontAsset), null);
		L.RegVar("defaultFontAssetPath", new LuaInterface.LuaCSFunction(get_defaultFontAssetPath), null);
		L.RegVar("defaultFontSize", new LuaInterface.LuaCSFunction(get_defaultFontSize), null);
		L.RegVar("defaultTextAutoSizingMinRatio", new LuaInterface.LuaCSFunction(get_defaultTextAutoSizingMinRatio), null);
		L.RegVar("defaultTextAutoSizingMaxRatio", new LuaInterface.LuaCSFunction(get_defaultTextAutoSizingMaxRatio), null);
		L.RegVar("defaultTextMeshProTextContainerSize", new LuaInterface.LuaCSFunction(get_defaultTextMeshProTextContainerSize), null);
		L.RegVar("defaultTextMeshProUITextContainerSize", new LuaInterface.LuaCSFunction(get_defaultTextMeshProUITextContainerSize), null);
		L.RegVar("autoSizeTextContainer", new LuaInterface.LuaCSFunction(get_autoSizeTextContainer), null);
		L.RegVar("isTextObjectScaleStatic", new LuaInterface.LuaCSFunction(get_isTextObjectScaleStatic), new LuaInterface.LuaCSFunction(set_isTextObjectScaleStatic));
		L.RegVar("fallbackFontAssets", new LuaInterface.LuaCSFunction(get_fallbackFontAssets), null);
		L.RegVar("matchMaterialPreset", new LuaInterface.LuaCSFunction(get_matchMaterialPreset), null);
		L.RegVar("defaultSpriteAsset", new LuaInterface.LuaCSFunction(get_defaultSpriteAsset), null);
		L.RegVar("defaultSpriteAssetPath", new LuaInterface.LuaCSFunction(get_defaultSpriteAssetPath), null);
		L.RegVar("enableEmojiSupport", new LuaInterface.LuaCSFunction(get_enableEmojiSupport), new LuaInterface.LuaCSFunction(set_enableEmojiSupport));
		L.RegVar("missingCharacterSpriteUnicode", new LuaInterface.LuaCSFunction(get_missingCharacterSpriteUnicode), new LuaInterface.LuaCSFunction(set_missingCharacterSpriteUnicode));
		L.RegVar("defaultColorGradientPresetsPath", new LuaInterface.LuaCSFunction(get_defaultColorGradientPresetsPath), null);
		L.RegVar("defaultStyleSheet", new LuaInterface.LuaCSFunction(get_defaultStyleSheet), null);
		L.RegVar("styleSheetsResourcePath", new LuaInterface.LuaCSFunction(get_styleSheetsResourcePath), null);
		L.RegVar("leadingCharacters", new LuaInterface.LuaCSFunction(get_leadingCharacters), null);
		L.RegVar("followingCharacters", new LuaInterface.LuaCSFunction(get_followingCharacters), null);
		L.RegVar("linebreakingRules", new LuaInterface.LuaCSFunction(get_linebreakingRules), null);
		L.RegVar("useModernHangulLineBreakingRules", new LuaInterface.LuaCSFunction(get_useModernHangulLineBreakingRules), new LuaInterface.LuaCSFunction(set_useModernHangulLineBreakingRules));
		L.RegVar("instance", new LuaInterface.LuaCSFunction(get_instance), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as invoked from native code, which ahead-of-time
	/// compilation such as IL2CPP needs to emit a native entry point; every callback in this class
	/// carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTMPro_TMP_Settings(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for a freshly called C
			// function equals the number of arguments passed, so New accepts only a call with no
			// arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Builds the object with its parameterless constructor, then pushes it through the
				// UnityEngine.Object overload so Lua receives it as a Unity object handle;
				// returning 1 tells Lua one result was pushed.
				TMPro.TMP_Settings obj = new TMPro.TMP_Settings();
				LuaInterface.ToLua.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error carrying this message;
				// New(1), for example, fails rather than ignoring the extra value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TMPro.TMP_Settings.New");
			}
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught managed exception into a Lua error, so the failure
			// surfaces in the calling script instead of unwinding across the native boundary; all
			// callbacks end with this same catch.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadDefaultSettings(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects a call that passes any arguments, so LoadDefaultSettings(x)
			// raises an error instead of running.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			TMPro.TMP_Settings o = TMPro.TMP_Settings.LoadDefaultSettings();
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSettings(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Whatever the static call returns is handed straight to Push without a check in this
			// wrapper, then reported as one result.
			TMPro.TMP_Settings o = TMPro.TMP_Settings.GetSettings();
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFontAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The font asset from the static getter is pushed as a Unity object; GetSpriteAsset
			// and GetStyleSheet below follow the same no-argument, one-result shape.
			TMPro.TMP_FontAsset o = TMPro.TMP_Settings.GetFontAsset();
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSpriteAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			TMPro.TMP_SpriteAsset o = TMPro.TMP_Settings.GetSpriteAsset();
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStyleSheet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			TMPro.TMP_StyleSheet o = TMPro.TMP_Settings.GetStyleSheet();
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadLinebreakingRules(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The static call returns nothing and this wrapper pushes nothing, so it returns 0 and
			// the Lua call yields no values.
			TMPro.TMP_Settings.LoadLinebreakingRules();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// __eq always receives both operands, so exactly two arguments are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject fetches the stack value as a managed object and the cast requires a
			// UnityEngine.Object; a non-null value of another type makes the cast throw, which the
			// catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects, so a destroyed object and null compare equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_version(System.IntPtr L)
	{
		try
		{
			// Getters check no arguments: they ignore whatever the stack holds, read the static
			// property and push exactly one value, hence return 1.
			LuaInterface.LuaDLL.lua_pushstring(L, TMPro.TMP_Settings.version);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableWordWrapping(System.IntPtr L)
	{
		try
		{
			// Boolean properties cross as Lua booleans through lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableWordWrapping);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableKerning(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableKerning);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableExtraPadding(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableExtraPadding);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableTintAllSprites(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableTintAllSprites);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableParseEscapeCharacters(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableParseEscapeCharacters);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableRaycastTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableRaycastTarget);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_getFontFeaturesAtRuntime(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.getFontFeaturesAtRuntime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_missingGlyphCharacter(System.IntPtr L)
	{
		try
		{
			// missingGlyphCharacter crosses as a Lua integer, while missingCharacterSpriteUnicode
			// further down goes through lua_pushnumber instead.
			LuaInterface.LuaDLL.lua_pushinteger(L, TMPro.TMP_Settings.missingGlyphCharacter);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_warningsDisabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.warningsDisabled);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultFontAsset(System.IntPtr L)
	{
		try
		{
			// Asset-valued properties are cast to UnityEngine.Object so the Unity object overload
			// of Push is the one chosen.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.defaultFontAsset);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultFontAssetPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, TMPro.TMP_Settings.defaultFontAssetPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultFontSize(System.IntPtr L)
	{
		try
		{
			// Float properties are widened to the double that lua_pushnumber takes.
			LuaInterface.LuaDLL.lua_pushnumber(L, TMPro.TMP_Settings.defaultFontSize);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultTextAutoSizingMinRatio(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, TMPro.TMP_Settings.defaultTextAutoSizingMinRatio);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultTextAutoSizingMaxRatio(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, TMPro.TMP_Settings.defaultTextAutoSizingMaxRatio);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultTextMeshProTextContainerSize(System.IntPtr L)
	{
		try
		{
			// No cast here, so the Push overload is picked from the property's own static type,
			// unlike the asset getters that force the UnityEngine.Object overload.
			LuaInterface.ToLua.Push(L, TMPro.TMP_Settings.defaultTextMeshProTextContainerSize);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultTextMeshProUITextContainerSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, TMPro.TMP_Settings.defaultTextMeshProUITextContainerSize);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoSizeTextContainer(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.autoSizeTextContainer);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isTextObjectScaleStatic(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.isTextObjectScaleStatic);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fallbackFontAssets(System.IntPtr L)
	{
		try
		{
			// PushSealed is called with the concrete List<TMP_FontAsset> named as its type
			// argument, a separate push path from the UnityEngine.Object overload the asset
			// getters use.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<TMPro.TMP_FontAsset>>(L, TMPro.TMP_Settings.fallbackFontAssets);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_matchMaterialPreset(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.matchMaterialPreset);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultSpriteAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.defaultSpriteAsset);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultSpriteAssetPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, TMPro.TMP_Settings.defaultSpriteAssetPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableEmojiSupport(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.enableEmojiSupport);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_missingCharacterSpriteUnicode(System.IntPtr L)
	{
		try
		{
			// The uint is pushed as a Lua number; every uint value fits exactly in a double, so
			// nothing is rounded on the way out.
			LuaInterface.LuaDLL.lua_pushnumber(L, TMPro.TMP_Settings.missingCharacterSpriteUnicode);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultColorGradientPresetsPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, TMPro.TMP_Settings.defaultColorGradientPresetsPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultStyleSheet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.defaultStyleSheet);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_styleSheetsResourcePath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, TMPro.TMP_Settings.styleSheetsResourcePath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_leadingCharacters(System.IntPtr L)
	{
		try
		{
			// leadingCharacters and followingCharacters go through the Unity object overload as
			// well, which the cast shows is valid for their type.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.leadingCharacters);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_followingCharacters(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.followingCharacters);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_linebreakingRules(System.IntPtr L)
	{
		try
		{
			// PushObject is the general managed-object push path, used for linebreakingRules,
			// which gets neither the Unity object cast nor a primitive push.
			LuaInterface.ToLua.PushObject(L, TMPro.TMP_Settings.linebreakingRules);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_useModernHangulLineBreakingRules(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, TMPro.TMP_Settings.useModernHangulLineBreakingRules);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(System.IntPtr L)
	{
		try
		{
			// instance is pushed like the other asset getters, and each Lua read goes back to the
			// static property, since this wrapper caches nothing.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)TMPro.TMP_Settings.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_missingGlyphCharacter(System.IntPtr L)
	{
		try
		{
			// Setters take the new value from stack index 2, leaving index 1 to the target of the
			// assignment; luaL_checknumber raises an error for a non-number, and the int cast
			// drops any fraction, e.g. 65.9 becomes 65.
			TMPro.TMP_Settings.missingGlyphCharacter = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isTextObjectScaleStatic(System.IntPtr L)
	{
		try
		{
			// luaL_checkboolean expects a boolean at index 2; the setter pushes nothing back, so
			// it returns 0.
			TMPro.TMP_Settings.isTextObjectScaleStatic = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableEmojiSupport(System.IntPtr L)
	{
		try
		{
			// Same pattern as the other boolean setters: the checked value is assigned straight to
			// the static property with no further validation here.
			TMPro.TMP_Settings.enableEmojiSupport = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_missingCharacterSpriteUnicode(System.IntPtr L)
	{
		try
		{
			// The checked number is cast to uint, dropping the fraction, e.g. 9633.8 becomes 9633;
			// that stored value is what get_missingCharacterSpriteUnicode later pushes back as a
			// number.
			TMPro.TMP_Settings.missingCharacterSpriteUnicode = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_useModernHangulLineBreakingRules(System.IntPtr L)
	{
		try
		{
			// As with the other setters, an exception thrown by the property assignment itself is
			// caught below and reported to Lua.
			TMPro.TMP_Settings.useModernHangulLineBreakingRules = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
