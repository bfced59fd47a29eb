/// <summary>
/// Registers Sequence for Lua as a Tween subclass with only __tostring.
/// </summary>
public class DG_Tweening_SequenceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Sequence), typeof(DG.Tweening.Tween));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
