/*
 * Creates an empty global Directory table; no Directory functions are bound.
 */
using LuaInterface;

public class System_IO_DirectoryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Directory");
		L.EndStaticLibs();
	}
}
