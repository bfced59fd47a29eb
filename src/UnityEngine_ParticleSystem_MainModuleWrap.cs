/*
 * Registers the ParticleSystem.MainModule struct for Lua with no base type, no members and no
 * metamethods.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystem_MainModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MainModule), null);
		L.EndClass();
	}
}
