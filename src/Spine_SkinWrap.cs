/// <summary>
/// Registers Spine.Skin for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_SkinWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Skin), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
