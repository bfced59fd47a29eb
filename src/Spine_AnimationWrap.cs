/// <summary>
/// Registers Spine.Animation for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_AnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Animation), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
