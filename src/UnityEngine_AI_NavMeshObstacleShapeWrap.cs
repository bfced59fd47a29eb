/*
 * Registers the NavMeshObstacleShape enum with Lua, adds IntToEnum, and installs CheckType and
 * Push as this enum's TypeTraits and StackTraits hooks.
 */
using System;
using LuaInterface;

public class UnityEngine_AI_NavMeshObstacleShapeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AI.NavMeshObstacleShape));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.AI.NavMeshObstacleShape>.Check = CheckType;
		StackTraits<UnityEngine.AI.NavMeshObstacleShape>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.AI.NavMeshObstacleShape arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AI.NavMeshObstacleShape), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber's double is truncated to int before the enum cast, so 1.9 gives 1; nothing
		// rejects an integer that names no member.
		UnityEngine.AI.NavMeshObstacleShape arg0 = (UnityEngine.AI.NavMeshObstacleShape)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
