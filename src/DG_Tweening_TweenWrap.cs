/// <summary>
/// Registers Tween for Lua as a subclass of ABSSequentiable, exposing only __tostring.
/// </summary>
public class DG_Tweening_TweenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tween), typeof(DG.Tweening.Core.ABSSequentiable));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
