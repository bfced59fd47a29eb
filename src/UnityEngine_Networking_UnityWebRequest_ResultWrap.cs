/// <summary>
/// Exposes the UnityWebRequest.Result enum to Lua. Register opens an enum table on the LuaState,
/// binds each named member as a variable whose getter pushes that value, adds IntToEnum, and closes
/// the table. It then installs CheckType and Push as the generic check and push hooks for this
/// enum, so Register has to run before scripts use it.
/// </summary>
public class UnityEngine_Networking_UnityWebRequest_ResultWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Networking.UnityWebRequest.Result));
		// Only a getter is passed (the setter is null), so each member is bound for reading.
		L.RegVar("InProgress", get_InProgress, null);
		L.RegVar("Success", get_Success, null);
		L.RegVar("ConnectionError", get_ConnectionError, null);
		L.RegVar("ProtocolError", get_ProtocolError, null);
		L.RegVar("DataProcessingError", get_DataProcessingError, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua code check and push this enum through the methods below.
		LuaInterface.TypeTraits<UnityEngine.Networking.UnityWebRequest.Result>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.Networking.UnityWebRequest.Result>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.Networking.UnityWebRequest.Result arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.Networking.UnityWebRequest.Result), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_InProgress(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Networking.UnityWebRequest.Result.InProgress);
		// Getters return 1, the count of values left on the Lua stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Success(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Networking.UnityWebRequest.Result.Success);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConnectionError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Networking.UnityWebRequest.Result.ConnectionError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ProtocolError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Networking.UnityWebRequest.Result.ProtocolError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DataProcessingError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Networking.UnityWebRequest.Result.DataProcessingError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read as a Lua number and cast, which truncates toward zero, so 2.7 yields
		// the value 2.
		var arg0 = (UnityEngine.Networking.UnityWebRequest.Result)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
