/*
 * Exposes VirtualFileSystem to Lua through ToLua: Register declares the class's methods, a
 * constant and fields on a LuaState, and each callback reads its arguments off the Lua stack,
 * calls the matching C# member and pushes any result back. Instance callbacks take the target
 * object at stack slot 1 and their arguments from slot 2 on, while the static members
 * SplitVFSToChunks, StartPatchJob and CombineFromChunks read from slot 1. Each callback returns
 * the number of values it pushed and turns a thrown exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class VirtualFileSystemWrap
{
	/// <summary>
	/// Must run before Lua code uses the class, and every Reg call belongs between BeginClass and
	/// EndClass. Passing null as the setter makes IDX, PART, indexOffset and fileSystemPath
	/// read-only from Lua, while allNodes can also be assigned.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VirtualFileSystem), typeof(System.Object));
		L.RegFunction("Load", Load);
		L.RegFunction("Save", Save);
		L.RegFunction("Create", Create);
		L.RegFunction("Replace", Replace);
		L.RegFunction("Delete", Delete);
		L.RegFunction("Get", Get);
		L.RegFunction("GetAllFiles", GetAllFiles);
		L.RegFunction("GetAllUnoccupiedEntries", GetAllUnoccupiedEntries);
		L.RegFunction("Defragmentation", Defragmentation);
		L.RegFunction("SplitVFSToChunks", SplitVFSToChunks);
		L.RegFunction("StartPatchJob", StartPatchJob);
		L.RegFunction("CombineFromChunks", CombineFromChunks);
		// Lua builds instances with VirtualFileSystem.New(), which maps to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateVirtualFileSystem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("allNodes", get_allNodes, set_allNodes);
		// Lua numbers are doubles, so the constant is converted before registration.
		L.RegConstant("CHUNK_SIZE", (double)VirtualFileSystem.CHUNK_SIZE);
		L.RegVar("IDX", get_IDX, null);
		L.RegVar("PART", get_PART, null);
		L.RegVar("indexOffset", get_indexOffset, null);
		L.RegVar("fileSystemPath", get_fileSystemPath, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVirtualFileSystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

		    // Only the parameterless form exists, so any argument, e.g. New(1), raises a Lua error
		    // instead of being ignored.
		    if(count == 0)
			{
				VirtualFileSystem obj = new VirtualFileSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VirtualFileSystem.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// Two slots are expected: the instance (from a colon call such as vfs:Load(path)) and
			// the path string. A wrong count or type fails and is reported through the catch
			// below.
			ToLua.CheckArgsCount(L, 2);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.Load(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.Save(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The size is read as a 64-bit integer so values beyond 32 bits survive the trip from
			// Lua.
			System.Int64 arg1 = LuaDLL.tolua_checkint64(L, 3);
			obj.Create(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Replace(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int64 arg1 = LuaDLL.tolua_checkint64(L, 3);
			obj.Replace(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Delete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.Delete(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			FileEntry o = obj.Get(arg0);
			// One value is pushed, matching the returned count of 1.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllFiles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			System.Collections.Generic.List<FileEntry> o = obj.GetAllFiles();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllUnoccupiedEntries(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			// Pushed with tolua_pushint64 rather than as a Lua double, which keeps full 64-bit
			// precision.
			System.Int64 o = obj.GetAllUnoccupiedEntries();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Defragmentation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VirtualFileSystem obj = (VirtualFileSystem)ToLua.CheckObject<VirtualFileSystem>(L, 1);
			obj.Defragmentation();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SplitVFSToChunks(IntPtr L)
	{
		try
		{
			// Three Lua arguments are required, but only the two strings are read. Whatever is
			// passed third is ignored, and the list filled through the out parameter becomes the
			// single result.
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Collections.Generic.List<System.String> arg2 = null;
			VirtualFileSystem.SplitVFSToChunks(arg0, arg1, out arg2);
			ToLua.PushSealed(L, arg2);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartPatchJob(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the overload. With two arguments the progress callback is
			// null, and with three the third must be a Lua function convertible to Action<float>.
			// Any other count raises an error, and the returned ThreadJob is pushed for the caller
			// to keep.
			if(count == 2)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThreadJob o = VirtualFileSystem.StartPatchJob(arg0, arg1, null);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if(count == 3)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				Action<System.Single> arg2 = (Action<System.Single>)ToLua.CheckDelegate<Action<System.Single>>(L, 3);
				ThreadJob o = VirtualFileSystem.StartPatchJob(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VirtualFileSystem.StartPatchJob");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CombineFromChunks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Requires a FileStream specifically, narrower than the Stream accepted by
			// StartPatchJob.
			System.IO.FileStream arg0 = (System.IO.FileStream)ToLua.CheckObject<System.IO.FileStream>(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			VirtualFileSystem.CombineFromChunks(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allNodes(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject is used rather than CheckObject, so a nil self casts to null. Reading the
			// field then throws, and the catch reports the nil-index message with o as context.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.LinkedList<FileEntry> ret = ((VirtualFileSystem)o).allNodes;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allNodes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IDX(IntPtr L)
    {
		try
		{
			// A static string, so no instance is read from the stack.
			LuaDLL.lua_pushstring(L, VirtualFileSystem.IDX);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PART(IntPtr L)
    {
		try
		{
			LuaDLL.lua_pushstring(L, VirtualFileSystem.PART);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indexOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushed as int64 so large offsets keep full precision in Lua.
			System.Int64 ret = ((VirtualFileSystem)o).indexOffset;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index indexOffset on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileSystemPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((VirtualFileSystem)o).fileSystemPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fileSystemPath on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allNodes(IntPtr L)
	{
		object o = null;
	
		try
		{
			o = ToLua.ToObject(L, 1);
			VirtualFileSystem obj = (VirtualFileSystem)o;
			// The value at slot 2 must be a LinkedList<FileEntry>, and that list reference is
			// stored on the instance as-is.
			System.Collections.Generic.LinkedList<FileEntry> arg0 = (System.Collections.Generic.LinkedList<FileEntry>)ToLua.CheckObject<System.Collections.Generic.LinkedList<FileEntry>>(L, 2);
			obj.allNodes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allNodes on a nil value");
		}
	}
}
