/*
 * Exposes the ScrollSnapBase paging component to Lua through the tolua binding layer. Register
 * declares the class with MonoBehaviour as its Lua base and maps each Lua-visible name to one
 * static callback below, so none of these names exist on the Lua side until it has run. Every
 * callback takes the raw Lua state, reads its receiver from stack slot 1 and any argument from
 * slot 2, forwards the call to the component, pushes any result and returns how many values it
 * pushed. Method wrappers check argument counts strictly. Property accessors read the receiver
 * loosely and hand any exception, with that receiver, to toluaL_exception, so the failure reaches
 * Lua as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and works only on the Lua stack it is given, so one set
/// of callbacks serves every ScrollSnapBase instance.
/// </summary>
public class UnityEngine_UI_Extensions_ScrollSnapBaseWrap {
	/// <summary>
	/// Builds the Lua class table: BeginClass opens it and names MonoBehaviour as the parent, so
	/// lookups the table cannot answer fall through to the base binding. Every RegFunction and
	/// RegVar between BeginClass and EndClass lands in that table, so a new member has to be added
	/// inside this bracket.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(UnityEngine.UI.Extensions.ScrollSnapBase), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("NextScreen", NextScreen);
		L.RegFunction("PreviousScreen", PreviousScreen);
		L.RegFunction("GoToScreen", GoToScreen);
		L.RegFunction("StartScreenChange", StartScreenChange);
		L.RegFunction("CurrentPageObject", CurrentPageObject);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("SetLerp", SetLerp);
		L.RegFunction("ChangePage", ChangePage);
		// Equality is routed to op_Equality, so Lua's == on two wrapped objects compares them as
		// Unity objects rather than by userdata identity.
		L.RegFunction("__eq", op_Equality);
		// String conversion reuses the shared tolua helper instead of a per-class function.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; Lua reads and assignments on the field name
		// are dispatched to these callbacks.
		L.RegVar("StartingScreen", get_StartingScreen, set_StartingScreen);
		L.RegVar("PageStep", get_PageStep, set_PageStep);
		L.RegVar("Pagination", get_Pagination, set_Pagination);
		L.RegVar("PrevButton", get_PrevButton, set_PrevButton);
		L.RegVar("NextButton", get_NextButton, set_NextButton);
		L.RegVar("transitionSpeed", get_transitionSpeed, set_transitionSpeed);
		L.RegVar("UseHardSwipe", get_UseHardSwipe, set_UseHardSwipe);
		L.RegVar("UseFastSwipe", get_UseFastSwipe, set_UseFastSwipe);
		L.RegVar("FastSwipeThreshold", get_FastSwipeThreshold, set_FastSwipeThreshold);
		L.RegVar("SwipeVelocityThreshold", get_SwipeVelocityThreshold, set_SwipeVelocityThreshold);
		L.RegVar("UseTimeScale", get_UseTimeScale, set_UseTimeScale);
		L.RegVar("MaskArea", get_MaskArea, set_MaskArea);
		L.RegVar("MaskBuffer", get_MaskBuffer, set_MaskBuffer);
		L.RegVar("JumpOnEnable", get_JumpOnEnable, set_JumpOnEnable);
		L.RegVar("RestartOnEnable", get_RestartOnEnable, set_RestartOnEnable);
		L.RegVar("UseParentTransform", get_UseParentTransform, set_UseParentTransform);
		L.RegVar("ChildObjects", get_ChildObjects, set_ChildObjects);
		// OnSelectChange is a plain Action<int> delegate, unlike the three event objects
		// registered below, so its getter and setter convert values in a different way.
		L.RegVar("OnSelectChange", get_OnSelectChange, set_OnSelectChange);
		// The setter slot is null, so CurrentPage can be read from Lua but has no assignment
		// callback.
		L.RegVar("CurrentPage", get_CurrentPage, null);
		L.RegVar("OnSelectionChangeStartEvent", get_OnSelectionChangeStartEvent, set_OnSelectionChangeStartEvent);
		L.RegVar("OnSelectionPageChangedEvent", get_OnSelectionPageChangedEvent, set_OnSelectionPageChangedEvent);
		L.RegVar("OnSelectionChangeEndEvent", get_OnSelectionChangeEndEvent, set_OnSelectionChangeEndEvent);
		// Closes the class table opened by BeginClass; registration of the next class must not
		// begin before this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled runtimes
	/// need in order to call a static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NextScreen(IntPtr L) {
		try {
			// The count includes the receiver, so a call with no colon, or with any extra
			// argument, is rejected before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			obj.NextScreen();
			return 0;
		}
		catch(Exception e) {
			// Any managed exception thrown by the component or by the checks becomes a Lua error
			// here; its return value is what the Lua side receives in place of a result count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreviousScreen(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			obj.PreviousScreen();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoToScreen(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.7 becomes
			// screen 2 and -1.5 becomes -1. The value is passed on without a range check here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GoToScreen(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartScreenChange(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			obj.StartScreenChange();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CurrentPageObject(IntPtr L) {
		try {
			// lua_gettop gives the number of stack values, receiver included, so
			// obj:CurrentPageObject() gives 1.
			int count = LuaDLL.lua_gettop(L);

			// With the receiver alone, the overload that returns the Transform is called and its
			// result is pushed as the single Lua return value.
			if (count == 1) {
				UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
				UnityEngine.Transform o = obj.CurrentPageObject();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2) {
				UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
				// Initialised only to satisfy definite assignment; the out call overwrites it
				// before the push.
				UnityEngine.Transform arg0 = null;
				obj.CurrentPageObject(out arg0);
				// Both branches push exactly one Transform, so Lua sees the same shape of result
				// whichever overload ran.
				ToLua.Push(L, arg0);
				return 1;
			}
			else {
				// Three or more stack values, or none at all, match neither overload and raise a
				// Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.ScrollSnapBase.CurrentPageObject");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			// The second argument has to be a wrapped PointerEventData; any other type is refused
			// by the check before OnBeginDrag runs.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLerp(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean, so nil or a number in slot 2 is
			// refused rather than coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetLerp(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePage(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangePage(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so a nil operand simply becomes null
			// rather than raising an error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded equality, so an object whose native part has
			// been destroyed compares equal to null, and two wrappers of the same object compare
			// equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StartingScreen(IntPtr L) {
		// o lives outside the try so the catch can pass the receiver to toluaL_exception. If slot
		// 1 holds nil, o stays null, the cast still succeeds, and the member access throws, so the
		// error carries the nil-index message.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// A receiver of some other type fails this cast with an exception that is reported
			// through the same catch.
			int ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).StartingScreen;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartingScreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PageStep(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).PageStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageStep on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pagination(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).Pagination;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pagination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrevButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).PrevButton;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrevButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NextButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).NextButton;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transitionSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).transitionSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transitionSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseHardSwipe(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).UseHardSwipe;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseHardSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseFastSwipe(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).UseFastSwipe;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseFastSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastSwipeThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).FastSwipeThreshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FastSwipeThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SwipeVelocityThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).SwipeVelocityThreshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwipeVelocityThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseTimeScale(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).UseTimeScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaskArea(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).MaskArea;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaskBuffer(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).MaskBuffer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskBuffer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JumpOnEnable(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).JumpOnEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpOnEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestartOnEnable(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).RestartOnEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestartOnEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseParentTransform(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).UseParentTransform;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseParentTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChildObjects(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject[] ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).ChildObjects;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChildObjects on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSelectChange(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			System.Action<int> ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).OnSelectChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).CurrentPage;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSelectionChangeStartEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeStartEvent ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).OnSelectionChangeStartEvent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionChangeStartEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSelectionPageChangedEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionPageChangedEvent ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).OnSelectionPageChangedEvent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionPageChangedEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSelectionChangeEndEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeEndEvent ret = ((UnityEngine.UI.Extensions.ScrollSnapBase)o).OnSelectionChangeEndEvent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionChangeEndEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StartingScreen(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// luaL_checknumber refuses non-numbers, and the cast to int truncates toward zero, so
			// assigning 1.9 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StartingScreen = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartingScreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PageStep(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// The double from Lua is narrowed to float, so very precise values are rounded to
			// single precision before they are stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.PageStep = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageStep on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pagination(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.Pagination = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pagination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PrevButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.PrevButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrevButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NextButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.NextButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_transitionSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.transitionSpeed = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transitionSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseHardSwipe(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseHardSwipe = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseHardSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseFastSwipe(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseFastSwipe = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseFastSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FastSwipeThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FastSwipeThreshold = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FastSwipeThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SwipeVelocityThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SwipeVelocityThreshold = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwipeVelocityThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseTimeScale(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseTimeScale = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaskArea(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.MaskArea = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaskBuffer(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaskBuffer = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskBuffer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JumpOnEnable(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.JumpOnEnable = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpOnEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RestartOnEnable(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RestartOnEnable = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestartOnEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseParentTransform(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseParentTransform = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseParentTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChildObjects(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// CheckObjectArray builds the typed array that is stored on the component, rejecting
			// values it cannot convert.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.ChildObjects = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChildObjects on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSelectChange(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			// Assignment replaces any delegate already held instead of adding to it, so earlier
			// handlers are dropped.
			obj.OnSelectChange = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSelectionChangeStartEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// Slot 2 has to be a wrapped SelectionChangeStartEvent; other types are refused before
			// the field changes.
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeStartEvent arg0 = (UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeStartEvent)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeStartEvent>(L, 2);
			obj.OnSelectionChangeStartEvent = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionChangeStartEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSelectionPageChangedEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// Same pattern with the page-changed event type, checked by its own generic type.
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionPageChangedEvent arg0 = (UnityEngine.UI.Extensions.ScrollSnapBase.SelectionPageChangedEvent)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase.SelectionPageChangedEvent>(L, 2);
			obj.OnSelectionPageChangedEvent = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionPageChangedEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSelectionChangeEndEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.ScrollSnapBase obj = (UnityEngine.UI.Extensions.ScrollSnapBase)o;
			// Last of the event setters; like the others it stores the checked object directly and
			// pushes nothing back.
			UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeEndEvent arg0 = (UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeEndEvent)ToLua.CheckObject<UnityEngine.UI.Extensions.ScrollSnapBase.SelectionChangeEndEvent>(L, 2);
			obj.OnSelectionChangeEndEvent = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectionChangeEndEvent on a nil value");
		}
	}
}
