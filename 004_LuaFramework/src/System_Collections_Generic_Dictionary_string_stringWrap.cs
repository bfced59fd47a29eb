using System;
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, string>), typeof(object), "Dictionary_string_string");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
