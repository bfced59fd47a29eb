// Stands in for the engine-facing part of tolua's ToLua: the engine's value types Vector2, Vector3,
// Vector4, Quaternion and Color reach Lua as tables of their fields (x, y, z, w / r, g, b, a) with a
// metatable of their type, as tolua's Lua-side value classes do, and read back from such a table
// (or any table with those fields); and Unity's "a destroyed object is null" when pushing.
using System;
using UnityEngine;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static readonly Type[] valueTypes = { null, typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color) };
        static readonly string[][] valueFields = { null, new[] { "x", "y" }, new[] { "x", "y", "z" }, new[] { "x", "y", "z", "w" }, new[] { "x", "y", "z", "w" }, new[] { "r", "g", "b", "a" } };

        static bool IsNull(object o)
        {
            return o == null || (o is UnityEngine.Object u && u == null);
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            return ToValue<Vector2>(L, stackPos);
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            return ToValue<Vector3>(L, stackPos);
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            return ToValue<Quaternion>(L, stackPos);
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            return ToValue<Color>(L, stackPos);
        }

        /// <summary>Pushes an engine value as a table of its fields; false for any other object.</summary>
        static bool PushUnityValue(IntPtr L, object o)
        {
            int i = Array.IndexOf(valueTypes, o.GetType());
            if (i < 1) return false;
            lua_createtable(L, 0, 4);
            foreach (string f in valueFields[i])
            {
                PushString(L, f);
                LuaDLL.lua_pushnumber(L, (float)valueTypes[i].GetField(f).GetValue(o));
                lua_rawset(L, -3);
            }
            LuaState.Get(L).PushValueMeta(L, i, valueTypes[i]);
            lua_setmetatable(L, -2);
            return true;
        }

        /// <summary>The engine value type whose table PushUnityValue made, or null.</summary>
        internal static Type ValueTypeAt(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) != LUA_TTABLE || lua_getmetatable(L, stackPos) == 0) return null;
            lua_rawgetp(L, -1, LuaState.Tag);
            int i = lua_isinteger(L, -1) != 0 ? (int)lua_tointegerx(L, -1, IntPtr.Zero) : 0;
            lua_pop(L, 2);
            return i > 0 && i < valueTypes.Length ? valueTypes[i] : null;
        }

        /// <summary>The table at stackPos read as t when t is an engine value type (missing fields
        /// are 0), or as the value it was pushed from when t is object.</summary>
        static bool TryToUnityValue(IntPtr L, int stackPos, Type t, out object v)
        {
            v = null;
            int i = Array.IndexOf(valueTypes, t == typeof(object) ? ValueTypeAt(L, stackPos) : Nullable.GetUnderlyingType(t) ?? t);
            if (i < 1) return false;
            stackPos = lua_absindex(L, stackPos);
            v = Activator.CreateInstance(valueTypes[i]);
            foreach (string f in valueFields[i])
            {
                PushString(L, f);
                lua_rawget(L, stackPos);
                valueTypes[i].GetField(f).SetValue(v, (float)lua_tonumberx(L, -1, IntPtr.Zero));
                lua_pop(L, 1);
            }
            return true;
        }
    }
}
