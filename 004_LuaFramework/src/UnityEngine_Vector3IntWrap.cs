using System;
using LuaInterface;

public class UnityEngine_Vector3IntWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Vector3Int), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
