/// <summary>
/// Registers Spine.SkeletonData for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_SkeletonDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.SkeletonData), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
