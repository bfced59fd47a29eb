// Stands in for the engine-facing part of tolua's ToLua: Unity value types from the Lua stack, and
// Unity's "destroyed object is null" when pushing.
using System;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static bool IsNull(object o)
        {
            return o == null;
        }
    }
}
