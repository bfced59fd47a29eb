/// <summary>
/// Registers Spine.AnimationState for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_AnimationStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationState), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
