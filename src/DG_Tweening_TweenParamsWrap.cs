/// <summary>
/// Registers TweenParams for Lua on System.Object, exposing only __tostring.
/// </summary>
public class DG_Tweening_TweenParamsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.TweenParams), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
