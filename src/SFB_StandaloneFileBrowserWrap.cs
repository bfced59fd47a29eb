/// <summary>
/// Registers an empty global StandaloneFileBrowser table with no functions in it.
/// </summary>
public class SFB_StandaloneFileBrowserWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("StandaloneFileBrowser");
		L.EndStaticLibs();
	}
}
