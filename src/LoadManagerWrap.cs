/*
 * Registers an empty static table named LoadManager with no members.
 */
using LuaInterface;

public class LoadManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LoadManager");
		L.EndStaticLibs();
	}
}
