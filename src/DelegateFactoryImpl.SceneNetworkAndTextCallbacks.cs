/*
 * Builds CLR delegates that forward to Lua functions, and checks or pushes delegates of those same
 * types on a Lua stack, covering scene, TCP receive, font, multipart-form, text-input, canvas and
 * UI value callbacks. Each public factory takes a LuaFunction, a LuaTable and a flag. A null
 * function gives an empty delegate; otherwise a per-type wrapper is built around the function and
 * one of its two methods becomes the delegate's target. Check methods hand the closed delegate
 * type, state pointer and stack slot to TypeChecker.CheckDelegateType, and Push methods hand the
 * delegate to ToLua.Push. No state is shared: every factory call allocates a new wrapper and
 * delegate.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactoryImpl
{
	/// <summary>
	/// Tests the value at stack slot pos of state L against the two-argument scene callback type.
	/// The test is made against the exact closed generic type, so a delegate with the same shape
	/// but a different declared type is not treated as the same type by this call.
	/// </summary>
	static bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}

	/// <summary>
	/// Pushes a scene/load-mode callback onto state L through the generic ToLua.Push overload; the
	/// delegate's static type picks which overload the compiler binds.
	/// </summary>
	static void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a one-Scene UnityAction. The same three steps appear in every
	/// factory here: an empty delegate when func is null, a wrapper built with or without self
	/// depending on flag, and the wrapper's MethodInfo field set from the new delegate. A change to
	/// this shape should be applied to each factory alike, or the types will behave differently
	/// from Lua.
	/// </summary>
	public static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a callable delegate, so code that invokes the result never
		// meets a null reference; the lambda ignores its Scene argument and does nothing.
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>((param0) =>
			{

			});
		}

		// When flag is false, self is ignored entirely: only func goes to the wrapper and the
		// delegate is bound to Call.
		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
			// Reads the MethodInfo back from the delegate just built, which is the wrapper's Call,
			// and stores it on the wrapper so the wrapper holds the same method the delegate
			// reports.
			target.method = result.Method;
			return result;
		}
		else
		{
			// When flag is true, the table is passed to the wrapper along with the function, and
			// the delegate is bound to CallWithSelf rather than Call. self may still be null here;
			// this method does not check it.
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Matches the one-argument Scene action exactly; it is a different closed type from the
	/// Scene/LoadSceneMode action checked above.
	/// </summary>
	static bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}

	/// <summary>
	/// Pushes a one-Scene action onto state L; no null check happens here, so a null o goes
	/// straight to ToLua.Push.
	/// </summary>
	static void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same pattern for an action taking two Scene values; the wrapper type is specific to this
	/// two-argument signature and cannot be swapped for the one-Scene wrapper.
	/// </summary>
	public static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The empty fallback takes both Scene arguments and discards them.
			return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>((param0, param1) =>
			{
			});
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against the two-Scene action type, which differs from both the one-Scene and
	/// Scene/LoadSceneMode types.
	/// </summary>
	static bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}

	static void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action taking a float (System.Single). Its delegate type differs
	/// from the UnityAction&lt;float&gt; built further down, so the two factories are not
	/// interchangeable even though both take one float.
	/// </summary>
	public static System.Action<System.Single> System_Action_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Action<System.Single>((param0) =>
			{

			});
		}

		if (!flag)
		{
			System_Action_float_Event target = new System_Action_float_Event(func);
			System.Action<System.Single> result = new System.Action<System.Single>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_float_Event target = new System_Action_float_Event(func, self);
			System.Action<System.Single> result = new System.Action<System.Single>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Matches only System.Action&lt;float&gt;; a UnityAction&lt;float&gt; on the stack is a
	/// different delegate type.
	/// </summary>
	static bool Check_System_Action_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single>), L, pos);
	}

	static void Push_System_Action_float(IntPtr L, System.Action<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as the TCP channel's receive delegate. Its fallback lambda declares
	/// eleven parameters, param0 to param10, which must track the delegate's signature for this to
	/// compile.
	/// </summary>
	public static Network.TcpChannel.OnRevDataDelegate Network_TcpChannel_OnRevDataDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Empty receive handler: all eleven arguments are ignored and nothing happens when
			// data arrives.
			return new Network.TcpChannel.OnRevDataDelegate((param0, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10) =>
			{
			});
		}

		if (!flag)
		{
			Network_TcpChannel_OnRevDataDelegate_Event target = new Network_TcpChannel_OnRevDataDelegate_Event(func);
			Network.TcpChannel.OnRevDataDelegate result = new Network.TcpChannel.OnRevDataDelegate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			Network_TcpChannel_OnRevDataDelegate_Event target = new Network_TcpChannel_OnRevDataDelegate_Event(func, self);
			Network.TcpChannel.OnRevDataDelegate result = new Network.TcpChannel.OnRevDataDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_Network_TcpChannel_OnRevDataDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Network.TcpChannel.OnRevDataDelegate), L, pos);
	}

	static void Push_Network_TcpChannel_OnRevDataDelegate(IntPtr L, Network.TcpChannel.OnRevDataDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action over System.Object, so any reference or boxed value can
	/// reach the Lua side through one parameter.
	/// </summary>
	public static System.Action<System.Object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Action<System.Object>((param0) =>
			{

			});
		}

		if (!flag)
		{
			System_Action_object_Event target = new System_Action_object_Event(func);
			System.Action<System.Object> result = new System.Action<System.Object>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_object_Event target = new System_Action_object_Event(func, self);
			System.Action<System.Object> result = new System.Action<System.Object>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Action_object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Object>), L, pos);
	}

	static void Push_System_Action_object(IntPtr L, System.Action<System.Object> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as the font texture rebuild callback, which takes no arguments; the
	/// wrapper's Call and CallWithSelf must therefore also be parameterless.
	/// </summary>
	public static UnityEngine.Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Parameterless empty fallback, matching the callback's signature.
			return new UnityEngine.Font.FontTextureRebuildCallback(() =>
			{
			});
		}

		if (!flag)
		{
			UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
			UnityEngine.Font.FontTextureRebuildCallback result = new UnityEngine.Font.FontTextureRebuildCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self);
			UnityEngine.Font.FontTextureRebuildCallback result = new UnityEngine.Font.FontTextureRebuildCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Font.FontTextureRebuildCallback), L, pos);
	}

	static void Push_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, UnityEngine.Font.FontTextureRebuildCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action receiving a Font, separate from the parameterless rebuild
	/// callback above.
	/// </summary>
	public static System.Action<UnityEngine.Font> System_Action_UnityEngine_Font(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Action<UnityEngine.Font>((param0) =>
			{

			});
		}

		if (!flag)
		{
			System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func);
			System.Action<UnityEngine.Font> result = new System.Action<UnityEngine.Font>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func, self);
			System.Action<UnityEngine.Font> result = new System.Action<UnityEngine.Font>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Action_UnityEngine_Font(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Font>), L, pos);
	}

	static void Push_System_Action_UnityEngine_Font(IntPtr L, System.Action<UnityEngine.Font> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over multipart form sections; unlike the actions, this
	/// delegate returns a value.
	/// </summary>
	public static System.Predicate<UnityEngine.Networking.IMultipartFormSection> System_Predicate_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Predicate<UnityEngine.Networking.IMultipartFormSection>((param0) =>
			{
				// default(bool) is false, so the fallback rejects every section; used with
				// List.FindAll it returns an empty list, and with List.Exists it returns false.
				return default(System.Boolean);
			});
		}

		if (!flag)
		{
			System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(func);
			System.Predicate<UnityEngine.Networking.IMultipartFormSection> result = new System.Predicate<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			System.Predicate<UnityEngine.Networking.IMultipartFormSection> result = new System.Predicate<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Predicate_UnityEngine_Networking_IMultipartFormSection(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	static void Push_System_Predicate_UnityEngine_Networking_IMultipartFormSection(IntPtr L, System.Predicate<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action visiting one multipart form section at a time.
	/// </summary>
	public static System.Action<UnityEngine.Networking.IMultipartFormSection> System_Action_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Action<UnityEngine.Networking.IMultipartFormSection>((param0) =>
			{

			});
		}

		if (!flag)
		{
			System_Action_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Action_UnityEngine_Networking_IMultipartFormSection_Event(func);
			System.Action<UnityEngine.Networking.IMultipartFormSection> result = new System.Action<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Action_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			System.Action<UnityEngine.Networking.IMultipartFormSection> result = new System.Action<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Action_UnityEngine_Networking_IMultipartFormSection(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	static void Push_System_Action_UnityEngine_Networking_IMultipartFormSection(IntPtr L, System.Action<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a Comparison over multipart form sections, whose int result orders
	/// two sections by sign.
	/// </summary>
	public static System.Comparison<UnityEngine.Networking.IMultipartFormSection> System_Comparison_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Comparison<UnityEngine.Networking.IMultipartFormSection>((param0, param1) =>
			{
				// default(int) is 0, so the fallback reports every pair as equal; List.Sort is not
				// stable, so sorting with it does not promise to keep the existing order.
				return default(System.Int32);
			});
		}

		if (!flag)
		{
			System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(func);
			System.Comparison<UnityEngine.Networking.IMultipartFormSection> result = new System.Comparison<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event target = new System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			System.Comparison<UnityEngine.Networking.IMultipartFormSection> result = new System.Comparison<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Comparison_UnityEngine_Networking_IMultipartFormSection(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	static void Push_System_Comparison_UnityEngine_Networking_IMultipartFormSection(IntPtr L, System.Comparison<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action receiving a TextMeshPro text info object.
	/// </summary>
	public static System.Action<TMPro.TMP_TextInfo> System_Action_TMPro_TMP_TextInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new System.Action<TMPro.TMP_TextInfo>((param0) =>
			{

			});
		}

		if (!flag)
		{
			System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func);
			System.Action<TMPro.TMP_TextInfo> result = new System.Action<TMPro.TMP_TextInfo>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func, self);
			System.Action<TMPro.TMP_TextInfo> result = new System.Action<TMPro.TMP_TextInfo>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_System_Action_TMPro_TMP_TextInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<TMPro.TMP_TextInfo>), L, pos);
	}

	static void Push_System_Action_TMPro_TMP_TextInfo(IntPtr L, System.Action<TMPro.TMP_TextInfo> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as the TextMeshPro input field validation callback, which takes three
	/// arguments and returns a char.
	/// </summary>
	public static TMPro.TMP_InputField.OnValidateInput TMPro_TMP_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new TMPro.TMP_InputField.OnValidateInput((param0, param1, param2) =>
			{
				// default(char) is '\0', so the fallback returns the null character for every
				// input, whatever the text, position or typed character passed in.
				return default(System.Char);
			});
		}

		if (!flag)
		{
			TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func);
			TMPro.TMP_InputField.OnValidateInput result = new TMPro.TMP_InputField.OnValidateInput(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func, self);
			TMPro.TMP_InputField.OnValidateInput result = new TMPro.TMP_InputField.OnValidateInput(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_TMPro_TMP_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TMPro.TMP_InputField.OnValidateInput), L, pos);
	}

	static void Push_TMPro_TMP_InputField_OnValidateInput(IntPtr L, TMPro.TMP_InputField.OnValidateInput o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as the parameterless canvas pre-render callback.
	/// </summary>
	public static UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.Canvas.WillRenderCanvases(() =>
			{
			});
		}

		if (!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	static void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a UnityAction taking a Vector2; Vector2 is a struct, so each call
	/// receives its own copy of the value.
	/// </summary>
	public static UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>((param0) =>
			{

			});
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
	}

	static void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;float&gt;, a different delegate type from
	/// System.Action&lt;float&gt; built by System_Action_float.
	/// </summary>
	public static UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction<System.Single>((param0) =>
			{

			});
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
	}

	static void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as the UnityEngine.UI input field validation callback; it has the same
	/// three-argument, char-returning shape as the TextMeshPro one but is a distinct type with its
	/// own wrapper.
	/// </summary>
	public static UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.UI.InputField.OnValidateInput((param0, param1, param2) =>
			{
				// Same fallback as the TextMeshPro version: '\0' is returned for every call.
				return default(System.Char);
			});
		}

		if (!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	static void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a UnityAction taking a string; a null string argument is passed
	/// through unchanged by the fallback, which ignores it.
	/// </summary>
	public static UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction<System.String>((param0) =>
			{

			});
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
			UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	static bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
	}

	static void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as a UnityAction taking an int, following the same null, no-self and
	/// with-self branches as every factory above.
	/// </summary>
	public static UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction<System.Int32>((param0) =>
			{

			});
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
			UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
			UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
}
