/// <summary>
/// Registers the TMP_LinkInfo value type with a null base, binding only string conversion.
/// </summary>
public class TMPro_TMP_LinkInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_LinkInfo), null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
}
