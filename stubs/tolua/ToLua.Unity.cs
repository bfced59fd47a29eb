// Stands in for the engine-facing part of tolua's ToLua: Unity value types read from the Lua stack
// (a userdata of the struct, or a Lua table with its fields x, y, z, w / r, g, b, a), and Unity's
// "a destroyed object is null" when pushing.
using System;
using UnityEngine;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static bool IsNull(object o)
        {
            return o == null || (o is UnityEngine.Object u && u == null);
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            return ToStruct(L, stackPos, f => new Vector2(f("x"), f("y")));
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            return ToStruct(L, stackPos, f => new Vector3(f("x"), f("y"), f("z")));
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            return ToStruct(L, stackPos, f => new Quaternion(f("x"), f("y"), f("z"), f("w")));
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            return ToStruct(L, stackPos, f => new Color(f("r"), f("g"), f("b"), f("a")));
        }

        static T ToStruct<T>(IntPtr L, int stackPos, Func<Func<string, float>, T> fromFields)
        {
            if (lua_type(L, stackPos) != LUA_TTABLE) return ToValue<T>(L, stackPos);
            stackPos = lua_absindex(L, stackPos);
            return fromFields(k =>
            {
                PushString(L, k);
                lua_rawget(L, stackPos);
                float v = (float)lua_tonumberx(L, -1, IntPtr.Zero);
                lua_pop(L, 1);
                return v;
            });
        }
    }
}
