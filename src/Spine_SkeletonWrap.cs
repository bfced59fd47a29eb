/// <summary>
/// Registers Spine.Skeleton for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_SkeletonWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Skeleton), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
