/*
 * Registers the TextGenerationSettings struct as a Lua class with no members or metamethods.
 */
using System;
using LuaInterface;

public class UnityEngine_TextGenerationSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextGenerationSettings), null);
		L.EndClass();
	}
}
