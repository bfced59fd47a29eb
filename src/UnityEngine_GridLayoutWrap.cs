/*
 * Exposes UnityEngine.GridLayout to Lua through ToLua. Register declares the class with Behaviour
 * as its base and binds each Lua-visible name to a static callback. Each callback reads its
 * arguments from the Lua stack, with the GridLayout instance in slot 1, calls the matching
 * GridLayout member, pushes the result and returns how many values it pushed. Exceptions are
 * caught inside every callback and handed to LuaDLL.toluaL_exception instead of being left to
 * cross back into native Lua code. The four properties are registered with getters only, so on
 * this type they are read-only from Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_GridLayoutWrap
{
	/// <summary>
	/// BeginClass opens the registration for GridLayout and EndClass closes it, so every
	/// RegFunction and RegVar call for this type has to sit between the two.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GridLayout), typeof(Behaviour), null);
		L.RegFunction("GetBoundsLocal", new LuaCSFunction(GetBoundsLocal));
		L.RegFunction("CellToLocal", new LuaCSFunction(CellToLocal));
		L.RegFunction("LocalToCell", new LuaCSFunction(LocalToCell));
		L.RegFunction("CellToLocalInterpolated", new LuaCSFunction(CellToLocalInterpolated));
		L.RegFunction("LocalToCellInterpolated", new LuaCSFunction(LocalToCellInterpolated));
		L.RegFunction("CellToWorld", new LuaCSFunction(CellToWorld));
		L.RegFunction("WorldToCell", new LuaCSFunction(WorldToCell));
		L.RegFunction("LocalToWorld", new LuaCSFunction(LocalToWorld));
		L.RegFunction("WorldToLocal", new LuaCSFunction(WorldToLocal));
		L.RegFunction("GetLayoutCellCenter", new LuaCSFunction(GetLayoutCellCenter));
		// "New" is the Lua-side constructor, while __eq and __tostring are Lua metamethods, so
		// Lua's == operator and tostring on a GridLayout route to op_Equality and
		// ToLua.op_ToString.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_GridLayout));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter gives these names no write path here; the Grid wrapper
		// registers setters for the same four names.
		L.RegVar("cellSize", new LuaCSFunction(get_cellSize), null);
		L.RegVar("cellGap", new LuaCSFunction(get_cellGap), null);
		L.RegVar("cellLayout", new LuaCSFunction(get_cellLayout), null);
		L.RegVar("cellSwizzle", new LuaCSFunction(get_cellSwizzle), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled platforms need in order to call it from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_GridLayout(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs an object; any other count, for example
			// GridLayout.New(x), falls through to luaL_throw with the ctor message.
			if (num == 0)
			{
				GridLayout obj = new GridLayout();
				// The new object is pushed through the UnityEngine.Object overload of Push,
				// whereas the Grid wrapper uses PushSealed.
				ToLua.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.GridLayout.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBoundsLocal(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			Bounds value;
			// The overload is chosen by stack size. Two values (instance plus a Vector3Int cell)
			// call GetBoundsLocal(Vector3Int), and three values (instance plus two Vector3) call
			// the two-Vector3 overload. Any other count, such as a call with only the instance,
			// throws.
			if (num == 2)
			{
				GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
				// Vector3Int arguments are read with StackTraits<Vector3Int>.Check, while Vector3
				// arguments elsewhere in this class are read with ToLua.ToVector3.
				Vector3Int cellPosition = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
				value = gridLayout.GetBoundsLocal(cellPosition);
				ToLua.Push(L, value);
				return 1;
			}
			if (num == 3)
			{
				GridLayout gridLayout2 = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
				Vector3 vector = ToLua.ToVector3(L, 2);
				Vector3 vector2 = ToLua.ToVector3(L, 3);
				value = gridLayout2.GetBoundsLocal(vector, vector2);
				ToLua.Push(L, value);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GridLayout.GetBoundsLocal");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CellToLocal(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two stack values: the instance and the integer cell
			// position.
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3Int cellPosition = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			Vector3 value = gridLayout.CellToLocal(cellPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LocalToCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 localPosition = ToLua.ToVector3(L, 2);
			Vector3Int value = gridLayout.LocalToCell(localPosition);
			// Vector3Int results are pushed with the generic PushValue<Vector3Int>, unlike Vector3
			// results, which go through ToLua.Push.
			ToLua.PushValue<UnityEngine.Vector3Int>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CellToLocalInterpolated(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			// The cell position here is a Vector3, not the Vector3Int that CellToLocal takes, so
			// fractional cell coordinates can be passed in.
			Vector3 cellPosition = ToLua.ToVector3(L, 2);
			Vector3 value = gridLayout.CellToLocalInterpolated(cellPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LocalToCellInterpolated(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 localPosition = ToLua.ToVector3(L, 2);
			// The result stays a Vector3, so fractional cell coordinates are returned to Lua
			// without rounding to an integer cell.
			Vector3 value = gridLayout.LocalToCellInterpolated(localPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CellToWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3Int cellPosition = StackTraits<UnityEngine.Vector3Int>.Check(L, 2);
			Vector3 value = gridLayout.CellToWorld(cellPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WorldToCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 worldPosition = ToLua.ToVector3(L, 2);
			Vector3Int value = gridLayout.WorldToCell(worldPosition);
			ToLua.PushValue<UnityEngine.Vector3Int>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LocalToWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 localPosition = ToLua.ToVector3(L, 2);
			Vector3 value = gridLayout.LocalToWorld(localPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WorldToLocal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 worldPosition = ToLua.ToVector3(L, 2);
			Vector3 value = gridLayout.WorldToLocal(worldPosition);
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLayoutCellCenter(IntPtr L)
	{
		try
		{
			// The method takes no arguments, so the stack must hold the instance alone.
			ToLua.CheckArgsCount(L, 1);
			GridLayout gridLayout = (GridLayout)ToLua.CheckObject<GridLayout>(L, 1);
			Vector3 layoutCellCenter = gridLayout.GetLayoutCellCenter();
			ToLua.Push(L, layoutCellCenter);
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
			// Both operands are cast to UnityEngine.Object, and the comparison uses
			// UnityEngine.Object's overloaded == operator, so Unity's equality rules decide the
			// result rather than the identity of the Lua values.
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
		// obj is declared before the try so the catch can hand it to toluaL_exception along with
		// the nil-index message. If slot 1 is nil, obj stays null, the cast succeeds, and reading
		// cellSize throws.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Vector3 cellSize = ((GridLayout)obj).cellSize;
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
			Vector3 cellGap = ((GridLayout)obj).cellGap;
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
			GridLayout.CellLayout cellLayout = ((GridLayout)obj).cellLayout;
			// The value is boxed as System.Enum so that ToLua's enum overload of Push is chosen.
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
			GridLayout.CellSwizzle cellSwizzle = ((GridLayout)obj).cellSwizzle;
			ToLua.Push(L, (Enum)cellSwizzle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellSwizzle on a nil value");
		}
	}
}
