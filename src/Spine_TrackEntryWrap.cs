/// <summary>
/// Registers Spine.TrackEntry for Lua under System.Object, binding only string conversion.
/// </summary>
public class Spine_TrackEntryWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.TrackEntry), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
