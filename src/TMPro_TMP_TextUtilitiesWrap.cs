/// <summary>
/// Creates an empty global TMP_TextUtilities table with no functions bound.
/// </summary>
public class TMPro_TMP_TextUtilitiesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("TMP_TextUtilities");
		L.EndStaticLibs();
	}
}
