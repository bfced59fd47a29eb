// Stands in for tolua's LuaDLL: the Lua API calls the generated wraps make, over native lua54.
// The raising members (luaL_throw, toluaL_exception, the checks) never longjmp: they record the
// error (or throw a LuaException the wrap's catch records), and the function's Lua wrapper raises
// it once the managed callback has returned (see LuaState).
using System;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static class LuaDLL
    {
        [ThreadStatic] static string error;

        internal static string TakeError()
        {
            string e = error;
            error = null;
            return e;
        }

        internal static LuaException ArgError(IntPtr L, int arg, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", arg, expected, ToLua.TypeNameAt(L, arg)));
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaNative.lua_gettop(L);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            LuaNative.lua_pushboolean(L, b ? 1 : 0);
        }

        /// <summary>An integral value goes in as a Lua integer, so it prints as 3 and not 3.0, as in
        /// the Lua that tolua scripts were written for.</summary>
        public static void lua_pushnumber(IntPtr L, double n)
        {
            if (Math.Floor(n) == n && Math.Abs(n) < 9007199254740992.0) LuaNative.lua_pushinteger(L, (long)n);
            else LuaNative.lua_pushnumber(L, n);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            LuaNative.lua_pushinteger(L, n);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            PushString(L, str);
        }

        public static void lua_pushvalue(IntPtr L, int idx)
        {
            LuaNative.lua_pushvalue(L, idx);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return LuaNative.lua_toboolean(L, idx) != 0;
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return lua_tonumberx(L, idx, IntPtr.Zero);
        }

        public static int lua_isuserdata(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            return t == LUA_TUSERDATA || t == LUA_TLIGHTUSERDATA ? 1 : 0;
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            if (lua_isnumber(L, stackPos) == 0) throw ArgError(L, stackPos, "number");
            return lua_tonumberx(L, stackPos, IntPtr.Zero);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) != LUA_TBOOLEAN) throw ArgError(L, stackPos, "boolean");
            return LuaNative.lua_toboolean(L, stackPos) != 0;
        }

        /// <summary>Raises message as a Lua error when the callback returns.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            error = message;
            return 0;
        }

        /// <summary>Raises e as a Lua error when the callback returns; for a member read on a nil
        /// receiver (o null) the error is msg.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            LuaNative.lua_pushinteger(L, n);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            if (lua_isinteger(L, stackPos) != 0) return lua_tointegerx(L, stackPos, IntPtr.Zero);
            double d = luaL_checknumber(L, stackPos);
            if (Math.Floor(d) != d) throw ArgError(L, stackPos, "int64");
            return (long)d;
        }

        public static void tolua_pusharray(IntPtr L, Array array)
        {
            ToLua.Push(L, array);
        }

        /// <summary>Replaces the value on top (the receiver) with a proxy: proxy[k] calls
        /// get(obj, k), proxy[k] = v calls set(obj, k, v).</summary>
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState.Get(L).BindThis(L, get, set);
        }
    }
}
