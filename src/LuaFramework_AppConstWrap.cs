/*
 * Registers AppConst in Lua as a static library table with no members.
 */
using LuaInterface;

public class LuaFramework_AppConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("AppConst");
		L.EndStaticLibs();
	}
}
