/*
 * Exposes the MessageStruct.Message enum to Lua as a read-only table of named values, plus an
 * IntToEnum converter. Register opens the enum scope, binds one getter per member and the
 * converter, and closes it. It then installs this file's CheckType and Push as the generic
 * type-check and stack-push hooks for the enum. Every getter and the converter follow the Lua
 * C-function convention: push the result onto the Lua stack and return how many values were
 * pushed.
 */
using System;
using LuaInterface;

public class MessageStruct_MessageWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code reads MessageStruct.Message. Each RegVar passes
	/// null as the setter, so assigning to a member from Lua has no C# handler.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction between BeginEnum and EndEnum is attached to this enum's
		// table. Registering outside that pair would place the entries elsewhere.
		L.BeginEnum(typeof(MessageStruct.Message));
		L.RegVar("None", get_None, null);
		L.RegVar("CheckClientVersionFailed", get_CheckClientVersionFailed, null);
		L.RegVar("CheckVersion", get_CheckVersion, null);
		L.RegVar("CheckVersionFailed", get_CheckVersionFailed, null);
		L.RegVar("Download", get_Download, null);
		L.RegVar("DownloadSucc", get_DownloadSucc, null);
		L.RegVar("DownloadUseMobileData", get_DownloadUseMobileData, null);
		L.RegVar("DownloadUseWifi", get_DownloadUseWifi, null);
		L.RegVar("DownloadFailed", get_DownloadFailed, null);
		L.RegVar("ZipError", get_ZipError, null);
		L.RegVar("Unzip", get_Unzip, null);
		L.RegVar("UnzipFailed", get_UnzipFailed, null);
		L.RegVar("Finish", get_Finish, null);
		L.RegVar("UpdateClient", get_UpdateClient, null);
		L.RegVar("RestartClient", get_RestartClient, null);
		L.RegVar("RequestFailed", get_RequestFailed, null);
		L.RegVar("CopyFailed", get_CopyFailed, null);
		L.RegVar("Copy", get_Copy, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Both hooks are set after EndEnum. From then on, generic ToLua code that checks or pushes
		// a MessageStruct.Message goes through CheckType and Push below.
		TypeTraits<MessageStruct.Message>.Check = CheckType;
		StackTraits<MessageStruct.Message>.Push = Push;
	}

	/// <summary>
	/// Target of StackTraits&lt;MessageStruct.Message&gt;.Push. It lets generic push code forward
	/// the enum to ToLua's enum push.
	/// </summary>
	static void Push(IntPtr L, MessageStruct.Message arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Target of TypeTraits&lt;MessageStruct.Message&gt;.Check. It returns whether the Lua value at
	/// stack index pos is accepted as this enum type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MessageStruct.Message), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckClientVersionFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.CheckClientVersionFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckVersion(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.CheckVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckVersionFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.CheckVersionFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Download(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.Download);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadSucc(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.DownloadSucc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadUseMobileData(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.DownloadUseMobileData);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadUseWifi(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.DownloadUseWifi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.DownloadFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ZipError(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.ZipError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unzip(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.Unzip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnzipFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.UnzipFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Finish(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.Finish);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateClient(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.UpdateClient);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestartClient(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.RestartClient);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RequestFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.RequestFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CopyFailed(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.CopyFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Copy(IntPtr L)
	{
		ToLua.Push(L, MessageStruct.Message.Copy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from Lua is truncated toward zero by the int cast, so 3.7 becomes 3 and -2.9
		// becomes -2. In the Lua C API, lua_tonumber gives 0 when the argument is not convertible
		// to a number.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MessageStruct.Message o = (MessageStruct.Message)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
