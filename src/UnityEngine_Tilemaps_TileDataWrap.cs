/*
 * Registers the TileData struct as a Lua class with no members or metamethods.
 */
using System;
using LuaInterface;

public class UnityEngine_Tilemaps_TileDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Tilemaps.TileData), null);
		L.EndClass();
	}
}
