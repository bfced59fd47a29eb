/// <summary>
/// Opens and closes a Lua static library table named DOTween without adding members.
/// </summary>
public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("DOTween");
		L.EndStaticLibs();
	}
}
