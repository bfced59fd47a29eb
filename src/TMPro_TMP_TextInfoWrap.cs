/// <summary>
/// Registers TMP_TextInfo for Lua under System.Object, binding only string conversion.
/// </summary>
public class TMPro_TMP_TextInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_TextInfo), typeof(System.Object));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
