/*
 * Exposes the static members of System.IO.Path to Lua scripts as a library table named Path.
 * Register is called once with the LuaState. It binds each Lua name to a private callback here and
 * binds the four separator properties as read-only variables. At call time, a callback reads its
 * arguments from the Lua stack and checks their count and types. It then calls the matching
 * System.IO.Path member and pushes the result back. Any .NET exception is caught and turned into a
 * Lua error, so it does not escape across the native boundary.
 */
using LuaInterface;
using System;
using System.IO;

public class System_IO_PathWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must stay between BeginStaticLibs and EndStaticLibs,
    /// because that pair opens and closes the Path table the entries are stored in.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginStaticLibs("Path");
        L.RegFunction("ChangeExtension", ChangeExtension);
        L.RegFunction("Combine", Combine);
        L.RegFunction("GetDirectoryName", GetDirectoryName);
        L.RegFunction("GetExtension", GetExtension);
        L.RegFunction("GetFileName", GetFileName);
        L.RegFunction("GetFileNameWithoutExtension", GetFileNameWithoutExtension);
        L.RegFunction("GetFullPath", GetFullPath);
        L.RegFunction("GetPathRoot", GetPathRoot);
        L.RegFunction("GetTempFileName", GetTempFileName);
        L.RegFunction("GetTempPath", GetTempPath);
        L.RegFunction("HasExtension", HasExtension);
        L.RegFunction("IsPathRooted", IsPathRooted);
        L.RegFunction("GetInvalidFileNameChars", GetInvalidFileNameChars);
        L.RegFunction("GetInvalidPathChars", GetInvalidPathChars);
        L.RegFunction("GetRandomFileName", GetRandomFileName);
        L.RegFunction("Join", Join);
        L.RegFunction("TryJoin", TryJoin);
        L.RegFunction("GetRelativePath", GetRelativePath);
        L.RegFunction("IsPathFullyQualified", IsPathFullyQualified);
        // Passing null as the setter makes these variables readable but not assignable from Lua.
        L.RegVar("AltDirectorySeparatorChar", get_AltDirectorySeparatorChar, null);
        L.RegVar("DirectorySeparatorChar", get_DirectorySeparatorChar, null);
        L.RegVar("PathSeparator", get_PathSeparator, null);
        L.RegVar("VolumeSeparatorChar", get_VolumeSeparatorChar, null);
        L.EndStaticLibs();
    }

    /// <summary>
    /// The attribute lets the method be handed to native Lua code as a callback under AOT
    /// compilation. Each callback returns how many values it pushed onto the Lua stack.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int ChangeExtension(System.IntPtr L)
    {
        try
        {
            // CheckArgsCount raises a Lua error unless exactly two arguments were passed. Unlike
            // the other wrappers here, there is no overload test with a fall-through message.
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            // The new extension replaces everything from the last dot of the file name. For
            // example, ("a/b.txt", ".png") gives "a/b.png".
            System.String o = System.IO.Path.ChangeExtension(arg0, arg1);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception is converted into a Lua error, and its return value is handed straight
            // back to the Lua runtime.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int Combine(System.IntPtr L)
    {
        try
        {
            // The argument count picks the overload. Counts of 2, 3 and 4 go to the fixed-arity
            // Combine overloads, and any other count falls through to the params-array overload.
            int count = LuaDLL.lua_gettop(L);

            // CheckTypes validates the argument types before anything is read. The unchecked
            // ToString conversions below rely on that check having passed.
            if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                System.String o = System.IO.Path.Combine(arg0, arg1);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<System.String, System.String, System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                System.String arg2 = ToLua.ToString(L, 3);
                System.String o = System.IO.Path.Combine(arg0, arg1, arg2);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<System.String, System.String, System.String, System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                System.String arg2 = ToLua.ToString(L, 3);
                System.String arg3 = ToLua.ToString(L, 4);
                System.String o = System.IO.Path.Combine(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (TypeChecker.CheckParamsType<System.String>(L, 1, count))
            {
                // The length expression reduces to count, so all arguments from stack index 1
                // onward are gathered into the array.
                System.String[] arg0 = ToLua.ToParamsString(L, 1, count -1 + 1);
                System.String o = System.IO.Path.Combine(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            // This message is reached when no branch's type check accepted the arguments, for
            // example when a number is mixed in with the strings.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.Combine");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetDirectoryName(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Exactly one string argument is accepted. A missing argument, an extra one, or a
            // non-string value falls through to the error below.
            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // The result is the path with its last component removed, so "a/b/c.txt" gives
                // "a/b".
                System.String o = System.IO.Path.GetDirectoryName(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetDirectoryName");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetExtension(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // The returned extension keeps its leading dot and covers only the last one, so
                // "x.tar.gz" gives ".gz". A path without an extension gives an empty string.
                System.String o = System.IO.Path.GetExtension(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetExtension");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetFileName(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // Only the part after the last directory separator is kept, so "a/b/c.txt" gives
                // "c.txt".
                System.String o = System.IO.Path.GetFileName(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetFileName");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetFileNameWithoutExtension(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // Only the final extension is stripped, so "a/b/c.tar.gz" gives "c.tar".
                System.String o = System.IO.Path.GetFileNameWithoutExtension(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetFileNameWithoutExtension");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetFullPath(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Dispatch here is by count alone. A wrong type is reported by CheckString itself
            // rather than by the generic message at the end of the method.
            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String o = System.IO.Path.GetFullPath(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                // The two-argument overload resolves the first path against the second as base, so
                // ("x", "/base") gives "/base/x" on a system whose separator is '/'.
                System.String o = System.IO.Path.GetFullPath(arg0, arg1);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetFullPath");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetPathRoot(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // This returns only the root portion, for example "/" for an absolute path on a
                // system whose separator is '/'. A relative path gives an empty string.
                System.String o = System.IO.Path.GetPathRoot(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.GetPathRoot");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetTempFileName(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Each call creates a new empty file on disk in the temporary directory and returns
            // its full path. Calling this from Lua therefore has a file-system side effect every
            // time.
            System.String o = System.IO.Path.GetTempFileName();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetTempPath(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // The returned temporary directory path ends with a directory separator.
            System.String o = System.IO.Path.GetTempPath();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int HasExtension(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // The result is a Lua boolean, true only when the file name has a dot followed by
                // at least one character.
                System.Boolean o = System.IO.Path.HasExtension(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.HasExtension");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int IsPathRooted(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // On Windows, a path like "C:foo" counts as rooted even though it is not fully
                // qualified. IsPathFullyQualified further down makes that stricter distinction.
                System.Boolean o = System.IO.Path.IsPathRooted(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.IsPathRooted");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetInvalidFileNameChars(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            System.Char[] o = System.IO.Path.GetInvalidFileNameChars();
            // The char array goes through the generic ToLua.Push, not lua_pushstring. The Lua side
            // receives whatever ToLua builds for a .NET char array, not a plain string.
            ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetInvalidPathChars(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // This follows the same pushing rule as GetInvalidFileNameChars above, and the
            // platform determines which characters the array holds.
            System.Char[] o = System.IO.Path.GetInvalidPathChars();
            ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetRandomFileName(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Unlike GetTempFileName, this only builds a random name and creates no file.
            System.String o = System.IO.Path.GetRandomFileName();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int Join(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int TryJoin(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int GetRelativePath(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            // The result is the second path expressed relative to the first, so ("/a/b", "/a/c/d")
            // gives "../c/d".
            System.String o = System.IO.Path.GetRelativePath(arg0, arg1);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int IsPathFullyQualified(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // One string argument is required, as in the other single-path wrappers.
            if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
            {
                System.String arg0 = ToLua.ToString(L, 1);
                // This is stricter than IsPathRooted. On Windows, "C:foo" and "\foo" are rooted
                // but not fully qualified, so they give false here.
                System.Boolean o = System.IO.Path.IsPathFullyQualified(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: System.IO.Path.IsPathFullyQualified");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int get_AltDirectorySeparatorChar(IntPtr L)
    {
        try
        {
            // The char is widened and pushed as a Lua number, not a string. For example, '/'
            // arrives as 47, and Lua code needs string.char to turn it back into text.
            LuaDLL.lua_pushnumber(L, System.IO.Path.AltDirectorySeparatorChar);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int get_DirectorySeparatorChar(IntPtr L)
    {
        try
        {
            // This is pushed as a number like the other separator getters, so '\\' would arrive as
            // 92 and '/' as 47.
            LuaDLL.lua_pushnumber(L, System.IO.Path.DirectorySeparatorChar);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int get_PathSeparator(IntPtr L)
    {
        try
        {
            // The separator used between entries of a path list, such as the PATH variable,
            // reaches Lua as its character code.
            LuaDLL.lua_pushnumber(L, System.IO.Path.PathSeparator);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]

    private static int get_VolumeSeparatorChar(IntPtr L)
    {
        try
        {
            // The volume separator is pushed as a number like the others, so ':' would arrive as
            // 58.
            LuaDLL.lua_pushnumber(L, System.IO.Path.VolumeSeparatorChar);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
