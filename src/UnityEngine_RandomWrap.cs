/*
 * Creates a static Lua library named Random with no functions registered into it.
 */
using LuaInterface;

public class UnityEngine_RandomWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Random");
		L.EndStaticLibs();
	}
}
