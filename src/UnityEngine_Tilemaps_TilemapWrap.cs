/*
 * Exposes Unity's Tilemap component to Lua through the ToLua binding layer. Register opens a class
 * entry for Tilemap with GridLayout as its base, binds each static callback under a Lua-visible
 * name, and declares properties as getter and setter pairs. Each method callback reads the Tilemap
 * from stack slot 1, converts the remaining Lua arguments to C# types, calls the matching Tilemap
 * member, pushes any result and returns how many values it pushed. C# exceptions are caught and
 * passed to LuaDLL.toluaL_exception, so errors reach the Lua side instead of escaping the native
 * callback. Overloaded methods choose a branch by argument count and, where counts are equal, by
 * the types found from slot 2 on.
 */
using System;
using LuaInterface;

public class UnityEngine_Tilemaps_TilemapWrap
{
	/// <summary>
	/// Must run against a LuaState where BeginClass and EndClass bracket all registrations, because
	/// every RegFunction and RegVar between them attaches to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing GridLayout as the base type lets Lua code reach members registered for
		// GridLayout on a Tilemap as well, provided that base class is also registered.
		L.BeginClass(typeof(UnityEngine.Tilemaps.Tilemap), typeof(UnityEngine.GridLayout));
		L.RegFunction("GetCellCenterLocal", GetCellCenterLocal);
		L.RegFunction("GetCellCenterWorld", GetCellCenterWorld);
		L.RegFunction("GetTile", GetTile);
		L.RegFunction("GetTilesBlock", GetTilesBlock);
		L.RegFunction("GetTilesBlockNonAlloc", GetTilesBlockNonAlloc);
		L.RegFunction("GetTilesRangeCount", GetTilesRangeCount);
		L.RegFunction("GetTilesRangeNonAlloc", GetTilesRangeNonAlloc);
		L.RegFunction("SetTile", SetTile);
		L.RegFunction("SetTiles", SetTiles);
		L.RegFunction("SetTilesBlock", SetTilesBlock);
		L.RegFunction("HasTile", HasTile);
		L.RegFunction("RefreshTile", RefreshTile);
		L.RegFunction("RefreshAllTiles", RefreshAllTiles);
		L.RegFunction("SwapTile", SwapTile);
		L.RegFunction("ContainsTile", ContainsTile);
		L.RegFunction("GetUsedTilesCount", GetUsedTilesCount);
		L.RegFunction("GetUsedSpritesCount", GetUsedSpritesCount);
		L.RegFunction("GetUsedTilesNonAlloc", GetUsedTilesNonAlloc);
		L.RegFunction("GetUsedSpritesNonAlloc", GetUsedSpritesNonAlloc);
		L.RegFunction("GetSprite", GetSprite);
		L.RegFunction("GetTransformMatrix", GetTransformMatrix);
		L.RegFunction("SetTransformMatrix", SetTransformMatrix);
		L.RegFunction("GetColor", GetColor);
		L.RegFunction("SetColor", SetColor);
		L.RegFunction("GetTileFlags", GetTileFlags);
		L.RegFunction("SetTileFlags", SetTileFlags);
		L.RegFunction("AddTileFlags", AddTileFlags);
		L.RegFunction("RemoveTileFlags", RemoveTileFlags);
		L.RegFunction("GetInstantiatedObject", GetInstantiatedObject);
		L.RegFunction("GetObjectToInstantiate", GetObjectToInstantiate);
		L.RegFunction("SetColliderType", SetColliderType);
		L.RegFunction("GetColliderType", GetColliderType);
		L.RegFunction("GetAnimationFrameCount", GetAnimationFrameCount);
		L.RegFunction("GetAnimationFrame", GetAnimationFrame);
		L.RegFunction("SetAnimationFrame", SetAnimationFrame);
		L.RegFunction("GetAnimationTime", GetAnimationTime);
		L.RegFunction("SetAnimationTime", SetAnimationTime);
		L.RegFunction("FloodFill", FloodFill);
		L.RegFunction("BoxFill", BoxFill);
		L.RegFunction("InsertCells", InsertCells);
		L.RegFunction("DeleteCells", DeleteCells);
		L.RegFunction("ClearAllTiles", ClearAllTiles);
		L.RegFunction("ResizeBounds", ResizeBounds);
		L.RegFunction("CompressBounds", CompressBounds);
		// Lua code constructs through Tilemap.New(), which maps to the zero-argument constructor
		// callback below.
		L.RegFunction("New", _CreateUnityEngine_Tilemaps_Tilemap);
		// __eq is the Lua equality metamethod, so a == b between two wrapped tilemaps runs
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring is the Lua metamethod used by tostring(); it is served by a shared ToLua
		// helper, not by code in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the property read-only from Lua; layoutGrid, cellBounds and
		// localBounds are registered this way.
		L.RegVar("layoutGrid", get_layoutGrid, null);
		L.RegVar("cellBounds", get_cellBounds, null);
		L.RegVar("localBounds", get_localBounds, null);
		// Properties registered with both a getter and a setter can be read and assigned from Lua,
		// for example tilemap.animationFrameRate = 2.
		L.RegVar("animationFrameRate", get_animationFrameRate, set_animationFrameRate);
		L.RegVar("color", get_color, set_color);
		L.RegVar("origin", get_origin, set_origin);
		L.RegVar("size", get_size, set_size);
		L.RegVar("tileAnchor", get_tileAnchor, set_tileAnchor);
		L.RegVar("orientation", get_orientation, set_orientation);
		L.RegVar("orientationMatrix", get_orientationMatrix, set_orientationMatrix);
		// Closes the class entry; registrations made after this call no longer belong to Tilemap.
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback: accepts only an empty argument list and pushes the new Tilemap as its
	/// one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Tilemaps_Tilemap(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on this call's stack, which equals the
			// argument count; with New() it is 0.
			int count = LuaDLL.lua_gettop(L);

			// Any argument at all, such as New(x), skips construction and raises the error in the
			// else branch.
			if (count == 0)
			{
				UnityEngine.Tilemaps.Tilemap obj = new UnityEngine.Tilemaps.Tilemap();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with the given message; the ctor name in the text
				// helps Lua callers find the failing call.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Tilemaps.Tilemap.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception thrown above into a Lua error, so nothing propagates across
			// the native callback boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua calls this as tilemap:GetCellCenterLocal(cell), so the colon syntax puts the Tilemap at
	/// slot 1 and the cell at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellCenterLocal(IntPtr L)
	{
		try
		{
			// The count includes the Tilemap itself, so 2 means exactly one real argument; any
			// other count throws before work begins.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject checks that slot 1 holds a Tilemap and fails otherwise; the cast then
			// gives the typed reference used for the call.
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			// Reads slot 2 as a Vector3Int cell position, raising an error if the value there
			// cannot be read as one.
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetCellCenterLocal(arg0);
			ToLua.Push(L, result);
			// Returning 1 tells Lua that exactly one value, the cell center just pushed, is the
			// call's result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as GetCellCenterLocal, but calls GetCellCenterWorld on the same cell argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellCenterWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetCellCenterWorld(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetTile(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a BoundsInt at slot 2 and returns the TileBase array that GetTilesBlock yields for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTilesBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.BoundsInt arg0 = StackTraits<UnityEngine.BoundsInt>.Check(L, 2);
			var result = obj.GetTilesBlock(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self, a BoundsInt and a TileBase array; the array comes from the Lua value at slot 3
	/// and is handed to GetTilesBlockNonAlloc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTilesBlockNonAlloc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.BoundsInt arg0 = StackTraits<UnityEngine.BoundsInt>.Check(L, 2);
			UnityEngine.Tilemaps.TileBase[] arg1 = ToLua.CheckObjectArray<UnityEngine.Tilemaps.TileBase>(L, 3);
			var result = obj.GetTilesBlockNonAlloc(arg0, arg1);
			// Only the integer count from GetTilesBlockNonAlloc is pushed back to Lua; no array is
			// pushed.
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two cell positions at slots 2 and 3 and returns the integer from GetTilesRangeCount
	/// for that pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTilesRangeCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Vector3Int arg1 = StackTraits<UnityEngine.Vector3Int>.Check(L, 3);
			var result = obj.GetTilesRangeCount(arg0, arg1);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTilesRangeNonAlloc(IntPtr L)
	{
		try
		{
			// Five slots: self, start cell, end cell, a Vector3Int array and a TileBase array;
			// CheckStructArray reads the value-type array and CheckObjectArray the reference-type
			// one.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Vector3Int arg1 = StackTraits<UnityEngine.Vector3Int>.Check(L, 3);
			UnityEngine.Vector3Int[] arg2 = ToLua.CheckStructArray<UnityEngine.Vector3Int>(L, 4);
			UnityEngine.Tilemaps.TileBase[] arg3 = ToLua.CheckObjectArray<UnityEngine.Tilemaps.TileBase>(L, 5);
			var result = obj.GetTilesRangeNonAlloc(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches between the two SetTile overloads: (Vector3Int, TileBase) and (TileChangeData,
	/// bool). Neither returns a value, so each branch returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTile(IntPtr L)
	{
		try
		{
			// Both overloads take two arguments plus self, so the count alone cannot choose; the
			// type checks decide.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests the types at slots 2 and 3 starting from index 2; this branch is
			// tried first, so a call whose arguments match both checks goes here.
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3Int, UnityEngine.Tilemaps.TileBase>(L, 2))
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				// Uses To instead of Check here because CheckTypes has already confirmed slot 2
				// holds a Vector3Int.
				UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.To(L, 2);
				UnityEngine.Tilemaps.TileBase arg1 = (UnityEngine.Tilemaps.TileBase)ToLua.ToObject(L, 3);
				obj.SetTile(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Tilemaps.TileChangeData, bool>(L, 2))
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Tilemaps.TileChangeData arg0 = StackTraits<UnityEngine.Tilemaps.TileChangeData>.To(L, 2);
				// lua_toboolean follows Lua truthiness: nil and false give false, and any other
				// value gives true.
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetTile(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached when the count is not 3 or neither type pair matches, for example
				// SetTile(pos) with a missing tile.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Tilemaps.Tilemap.SetTile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Array form of SetTile: either parallel position and tile arrays or a TileChangeData array
	/// plus a flag, chosen by types as in SetTile.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTiles(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Checks for a Vector3Int array at slot 2 and a TileBase array at slot 3 before
			// choosing the parallel-array overload.
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3Int[], UnityEngine.Tilemaps.TileBase[]>(L, 2))
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				// ToStructArray converts the Lua value at slot 2 to a Vector3Int array; the two
				// arrays are passed to SetTiles as given, with no length check here.
				UnityEngine.Vector3Int[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3Int>(L, 2);
				UnityEngine.Tilemaps.TileBase[] arg1 = ToLua.ToObjectArray<UnityEngine.Tilemaps.TileBase>(L, 3);
				obj.SetTiles(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Tilemaps.TileChangeData[], bool>(L, 2))
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Tilemaps.TileChangeData[] arg0 = ToLua.ToStructArray<UnityEngine.Tilemaps.TileChangeData>(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetTiles(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Tilemaps.Tilemap.SetTiles");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes a TileBase array into the cells covered by the BoundsInt at slot 2, passing both
	/// straight to SetTilesBlock.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTilesBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.BoundsInt arg0 = StackTraits<UnityEngine.BoundsInt>.Check(L, 2);
			UnityEngine.Tilemaps.TileBase[] arg1 = ToLua.CheckObjectArray<UnityEngine.Tilemaps.TileBase>(L, 3);
			obj.SetTilesBlock(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the bool from HasTile for the given cell as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasTile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.HasTile(arg0);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			obj.RefreshTile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments beyond self; the count check rejects extra values, so RefreshAllTiles(x)
	/// raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAllTiles(IntPtr L)
	{
		try
		{
			// Count 1 means the Tilemap alone; a call made with dot syntax and no self would fail
			// here or in CheckObject.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			obj.RefreshAllTiles();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads two TileBase values at slots 2 and 3 and hands them, in that order, to SwapTile.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwapTile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Tilemaps.TileBase arg0 = (UnityEngine.Tilemaps.TileBase)ToLua.CheckObject<UnityEngine.Tilemaps.TileBase>(L, 2);
			UnityEngine.Tilemaps.TileBase arg1 = (UnityEngine.Tilemaps.TileBase)ToLua.CheckObject<UnityEngine.Tilemaps.TileBase>(L, 3);
			obj.SwapTile(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one TileBase at slot 2 and returns ContainsTile's bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsTile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Tilemaps.TileBase arg0 = (UnityEngine.Tilemaps.TileBase)ToLua.CheckObject<UnityEngine.Tilemaps.TileBase>(L, 2);
			var result = obj.ContainsTile(arg0);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes GetUsedTilesCount as a Lua integer; takes no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUsedTilesCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			var result = obj.GetUsedTilesCount();
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUsedSpritesCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			var result = obj.GetUsedSpritesCount();
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the Lua value at slot 2 to a TileBase array for GetUsedTilesNonAlloc and pushes
	/// back only the integer it returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUsedTilesNonAlloc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Tilemaps.TileBase[] arg0 = ToLua.CheckObjectArray<UnityEngine.Tilemaps.TileBase>(L, 2);
			var result = obj.GetUsedTilesNonAlloc(arg0);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUsedSpritesNonAlloc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Sprite[] arg0 = ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
			var result = obj.GetUsedSpritesNonAlloc(arg0);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the Sprite that GetSprite gives for the cell at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetSprite(arg0);
			// The Sprite result is pushed with PushSealed, the same call used for the new Tilemap,
			// the GameObject results and layoutGrid.
			ToLua.PushSealed(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the Matrix4x4 for one cell; the matrix struct goes to Lua through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTransformMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetTransformMatrix(arg0);
			ToLua.PushValue(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a cell and a Matrix4x4; both are checked with StackTraits before SetTransformMatrix is
	/// called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTransformMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
			obj.SetTransformMatrix(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the per-cell Color from GetColor, pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetColor(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			// Slot 3 is read with ToColor, with no preceding CheckTypes on that slot.
			UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
			obj.SetColor(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTileFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetTileFlags(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets, adds or removes TileFlags on one cell; the three callbacks that follow differ only in
	/// the Tilemap method they call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTileFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			// CheckObject with the TileFlags type checks slot 3 against that enum type before the
			// cast to TileFlags.
			UnityEngine.Tilemaps.TileFlags arg1 = (UnityEngine.Tilemaps.TileFlags)ToLua.CheckObject(L, 3, typeof(UnityEngine.Tilemaps.TileFlags));
			obj.SetTileFlags(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTileFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Tilemaps.TileFlags arg1 = (UnityEngine.Tilemaps.TileFlags)ToLua.CheckObject(L, 3, typeof(UnityEngine.Tilemaps.TileFlags));
			obj.AddTileFlags(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveTileFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Tilemaps.TileFlags arg1 = (UnityEngine.Tilemaps.TileFlags)ToLua.CheckObject(L, 3, typeof(UnityEngine.Tilemaps.TileFlags));
			obj.RemoveTileFlags(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the GameObject from GetInstantiatedObject for the cell at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstantiatedObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetInstantiatedObject(arg0);
			ToLua.PushSealed(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the GameObject from GetObjectToInstantiate for the given cell, pushed with
	/// PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjectToInstantiate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.GameObject o = obj.GetObjectToInstantiate(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColliderType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			// The collider type is the nested enum Tile.ColliderType, checked with CheckObject
			// against that type before the cast.
			UnityEngine.Tilemaps.Tile.ColliderType arg1 = (UnityEngine.Tilemaps.Tile.ColliderType)ToLua.CheckObject(L, 3, typeof(UnityEngine.Tilemaps.Tile.ColliderType));
			obj.SetColliderType(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColliderType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetColliderType(arg0);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int from GetAnimationFrameCount for one cell as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimationFrameCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetAnimationFrameCount(arg0);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimationFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetAnimationFrame(arg0);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the animation frame of one cell from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimationFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			// luaL_checknumber raises a Lua error if slot 3 is not a number; the cast to int then
			// truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetAnimationFrame(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimationTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			var result = obj.GetAnimationTime(arg0);
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the animation time of one cell from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimationTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			// Lua numbers are doubles here and are narrowed to float, so 0.1 passes as the nearest
			// float value, not exactly 0.1.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetAnimationTime(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a start cell and a TileBase and passes both to FloodFill; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FloodFill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Tilemaps.TileBase arg1 = (UnityEngine.Tilemaps.TileBase)ToLua.CheckObject<UnityEngine.Tilemaps.TileBase>(L, 3);
			obj.FloodFill(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// BoxFill takes a start cell, a tile and four integer bounds; the four ints keep their Lua
	/// argument order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BoxFill(IntPtr L)
	{
		try
		{
			// Seven slots: self, position, tile, then four numbers; a call with only three bounds
			// fails this check.
			ToLua.CheckArgsCount(L, 7);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			UnityEngine.Tilemaps.TileBase arg1 = (UnityEngine.Tilemaps.TileBase)ToLua.CheckObject<UnityEngine.Tilemaps.TileBase>(L, 3);
			// Each bound is truncated toward zero, so passing 3.7 at slot 4 gives arg2 = 3.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			obj.BoxFill(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches the two InsertCells overloads by argument count only: 3 means (position,
	/// insertCells Vector3Int) and 5 means (position, three ints).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertCells(IntPtr L)
	{
		try
		{
			// Unlike SetTile, no type test is needed because the overloads have different counts.
			int count = LuaDLL.lua_gettop(L);

			// Three slots: self plus two Vector3Int values, both read with Check, which raises an
			// error on a wrong type.
			if (count == 3)
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
				UnityEngine.Vector3Int arg1 = StackTraits<UnityEngine.Vector3Int>.Check(L, 3);
				obj.InsertCells(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				// Five slots: self, a Vector3Int and three numbers, each truncated to int, so
				// InsertCells(pos, 1, 0.9, 2) passes 1, 0, 2.
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.InsertCells(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, such as 4, reaches this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Tilemaps.Tilemap.InsertCells");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same count-based dispatch as InsertCells, with 3 slots for the Vector3Int form and 5 for the
	/// three-int form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteCells(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
				UnityEngine.Vector3Int arg1 = StackTraits<UnityEngine.Vector3Int>.Check(L, 3);
				obj.DeleteCells(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
				UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.DeleteCells(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Tilemaps.Tilemap.DeleteCells");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls ClearAllTiles with no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllTiles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			obj.ClearAllTiles();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls ResizeBounds with no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResizeBounds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			obj.ResizeBounds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls CompressBounds with no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompressBounds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)ToLua.CheckObject(L, 1, typeof(UnityEngine.Tilemaps.Tilemap));
			obj.CompressBounds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod; both operands are read as UnityEngine.Object, so the comparison
	/// uses Unity's overloaded == operator, which treats destroyed objects as equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so the cast to UnityEngine.Object is what rejects
			// an operand of another type, by throwing into the catch below.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses the UnityEngine.Object operator, not reference equality on object, because both
			// variables are typed as UnityEngine.Object.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for layoutGrid; like every property accessor here, it reads the target from slot 1
	/// without an argument-count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layoutGrid(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception alongside the message.
		object o = null;

		try
		{
			// If slot 1 holds nil, o stays null, and the property access on the next line throws
			// NullReferenceException into the catch.
			o = ToLua.ToObject(L, 1);
			// The cast throws InvalidCastException if slot 1 holds an object of another type; that
			// case also ends in the catch.
			UnityEngine.Grid ret = ((UnityEngine.Tilemaps.Tilemap)o).layoutGrid;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property, so a Lua error raised here points to the member
			// being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layoutGrid on a nil value");
		}
	}

	/// <summary>
	/// cellBounds is a BoundsInt struct, so it goes to Lua through PushValue rather than Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellBounds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).cellBounds;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellBounds on a nil value");
		}
	}

	/// <summary>
	/// localBounds is pushed with Push, as the Vector3 and Color results are.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localBounds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).localBounds;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localBounds on a nil value");
		}
	}

	/// <summary>
	/// animationFrameRate is a float widened to double by lua_pushnumber, which is exact, so Lua
	/// sees the same value that was stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animationFrameRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).animationFrameRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationFrameRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_origin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).origin;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index origin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).size;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tileAnchor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).tileAnchor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tileAnchor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).orientation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orientationMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((UnityEngine.Tilemaps.Tilemap)o).orientationMatrix;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientationMatrix on a nil value");
		}
	}

	/// <summary>
	/// Setter: slot 1 is the Tilemap and slot 2 the value being assigned from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animationFrameRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			// A non-number at slot 2 raises a Lua error before the property is touched, so the old
			// rate stays in place.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.animationFrameRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationFrameRate on a nil value");
		}
	}

	/// <summary>
	/// Setter for color; slot 2 is read with ToColor and assigned to the tilemap's color.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	/// <summary>
	/// Setter for origin; Check raises an error unless slot 2 can be read as a Vector3Int, so
	/// origin is never changed by a bad value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_origin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			obj.origin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index origin on a nil value");
		}
	}

	/// <summary>
	/// Setter for size; reads a Vector3Int at slot 2 the same way origin does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Vector3Int arg0 = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	/// <summary>
	/// Setter for tileAnchor, which is a float Vector3, not a Vector3Int, so slot 2 is read with
	/// ToVector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tileAnchor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.tileAnchor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tileAnchor on a nil value");
		}
	}

	/// <summary>
	/// Setter for orientation; slot 2 must hold a Tilemap.Orientation value, checked by CheckObject
	/// against that enum type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Tilemaps.Tilemap.Orientation arg0 = (UnityEngine.Tilemaps.Tilemap.Orientation)ToLua.CheckObject(L, 2, typeof(UnityEngine.Tilemaps.Tilemap.Orientation));
			obj.orientation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientation on a nil value");
		}
	}

	/// <summary>
	/// Setter for orientationMatrix; the Matrix4x4 at slot 2 is checked with StackTraits before
	/// assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orientationMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Tilemaps.Tilemap obj = (UnityEngine.Tilemaps.Tilemap)o;
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			obj.orientationMatrix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Same nil handling as the other accessors: a nil slot 1 makes obj null, the
			// assignment throws, and the error reports orientationMatrix.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientationMatrix on a nil value");
		}
	}
}
