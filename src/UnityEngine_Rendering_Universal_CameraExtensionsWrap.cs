/*
 * Creates a static Lua library named CameraExtensions with no functions registered into it.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_CameraExtensionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CameraExtensions");
		L.EndStaticLibs();
	}
}
