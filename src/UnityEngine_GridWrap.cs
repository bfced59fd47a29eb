/*
 * Exposes UnityEngine.Grid to Lua through ToLua, with GridLayout as its registered base, using the
 * same pattern of reading arguments, calling the member and pushing the result as the GridLayout
 * wrapper. Unlike that wrapper, it registers both getters and setters for cellSize, cellGap,
 * cellLayout and cellSwizzle, so Lua can assign them on a Grid. Swizzle and InverseSwizzle are
 * static on Grid, so their callbacks take no instance. Setters push nothing and return 0.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_GridWrap
{
	public static void Register(LuaState L)
	{
		// Naming GridLayout as the base ties this class to the GridLayout registration, which is
		// where members such as CellToWorld are bound.
		L.BeginClass(typeof(Grid), typeof(GridLayout), null);
		L.RegFunction("GetCellCenterLocal", new LuaCSFunction(GetCellCenterLocal));
		L.RegFunction("GetCellCenterWorld", new LuaCSFunction(GetCellCenterWorld));
		L.RegFunction("Swizzle", new LuaCSFunction(Swizzle));
		L.RegFunction("InverseSwizzle", new LuaCSFunction(InverseSwizzle));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Grid));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so an assignment such as grid.cellSize = v in
		// Lua calls set_cellSize.
		L.RegVar("cellSize", new LuaCSFunction(get_cellSize), new LuaCSFunction(set_cellSize));
		L.RegVar("cellGap", new LuaCSFunction(get_cellGap), new LuaCSFunction(set_cellGap));
		L.RegVar("cellLayout", new LuaCSFunction(get_cellLayout), new LuaCSFunction(set_cellLayout));
		L.RegVar("cellSwizzle", new LuaCSFunction(get_cellSwizzle), new LuaCSFunction(set_cellSwizzle));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Grid(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs a Grid; any argument makes it throw the
			// ctor error.
			if (num == 0)
			{
				Grid obj = new Grid();
				// PushSealed is used because Grid is a sealed type.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Grid.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellCenterLocal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// This uses the non-generic CheckObject overload with typeof(Grid), where the
			// GridLayout wrapper uses CheckObject<GridLayout>.
			Grid grid = (Grid)ToLua.CheckObject(L, 1, typeof(Grid));
			Vector3Int position = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			Vector3 cellCenterLocal = grid.GetCellCenterLocal(position);
			ToLua.Push(L, cellCenterLocal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellCenterWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Grid grid = (Grid)ToLua.CheckObject(L, 1, typeof(Grid));
			Vector3Int position = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			Vector3 cellCenterWorld = grid.GetCellCenterWorld(position);
			ToLua.Push(L, cellCenterWorld);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Swizzle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 holds a CellSwizzle value rather than a Grid instance, so the Lua call takes
			// the form Grid.Swizzle(swizzle, position), with a Vector3 in slot 2.
			GridLayout.CellSwizzle swizzle = (GridLayout.CellSwizzle)ToLua.CheckObject(L, 1, typeof(GridLayout.CellSwizzle));
			Vector3 position = ToLua.ToVector3(L, 2);
			Vector3 value = Grid.Swizzle(swizzle, position);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InverseSwizzle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The arguments take the same form as in Swizzle: a CellSwizzle in slot 1 and a
			// Vector3 in slot 2, with no instance.
			GridLayout.CellSwizzle swizzle = (GridLayout.CellSwizzle)ToLua.CheckObject(L, 1, typeof(GridLayout.CellSwizzle));
			Vector3 position = ToLua.ToVector3(L, 2);
			Vector3 value = Grid.InverseSwizzle(swizzle, position);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The comparison uses UnityEngine.Object's overloaded == operator, not the identity of
			// the Lua values.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellSize(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. A nil in
		// slot 1 leaves obj null, the cast succeeds, and reading the property throws.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Vector3 cellSize = ((Grid)obj).cellSize;
			ToLua.Push(L, cellSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellGap(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Vector3 cellGap = ((Grid)obj).cellGap;
			ToLua.Push(L, cellGap);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellGap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellLayout(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GridLayout.CellLayout cellLayout = ((Grid)obj).cellLayout;
			ToLua.Push(L, (Enum)cellLayout);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellLayout on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellSwizzle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GridLayout.CellSwizzle cellSwizzle = ((Grid)obj).cellSwizzle;
			ToLua.Push(L, (Enum)cellSwizzle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellSwizzle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellSize(IntPtr L)
	{
		object obj = null;
		try
		{
			// The instance comes from slot 1 and the new value from slot 2. If slot 1 is nil, the
			// cast of null succeeds and the assignment throws, which is reported with the
			// nil-index message.
			obj = ToLua.ToObject(L, 1);
			Grid grid = (Grid)obj;
			Vector3 value = ToLua.ToVector3(L, 2);
			grid.cellSize = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellGap(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Grid grid = (Grid)obj;
			Vector3 value = ToLua.ToVector3(L, 2);
			grid.cellGap = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellGap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellLayout(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Grid grid = (Grid)obj;
			// The value has to pass CheckObject against the CellLayout type before it is assigned,
			// so a value of any other type stops the setter before the grid changes.
			GridLayout.CellLayout value = (GridLayout.CellLayout)ToLua.CheckObject(L, 2, typeof(GridLayout.CellLayout));
			grid.cellLayout = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellLayout on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellSwizzle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Grid grid = (Grid)obj;
			// The value has to pass CheckObject against CellSwizzle before the assignment, just as
			// in set_cellLayout.
			GridLayout.CellSwizzle value = (GridLayout.CellSwizzle)ToLua.CheckObject(L, 2, typeof(GridLayout.CellSwizzle));
			grid.cellSwizzle = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellSwizzle on a nil value");
		}
	}
}
