// Stands in for tolua's ToLua: moving values between the Lua stack and C#. C# objects travel as
// userdata of their class table (LuaState.MetaRef), the engine's value types as tables
// (ToLua.Unity.cs); strings are UTF-8; numbers read as double.
using System;
using System.Collections.Generic;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static partial class ToLua
    {
        /// <summary>__tostring of the class tables: the object's ToString().</summary>
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            PushString(L, o == null ? "null" : o.ToString());
            return 1;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        internal static string TypeNameAt(IntPtr L, int idx)
        {
            if (LuaState.Get(L).TryGetObject(L, idx, out object o) && o != null) return LuaMisc.GetTypeName(o.GetType());
            return TypeNames[lua_type(L, idx) + 1];
        }

        /// <summary>nil gives null; an engine value type reads from a table; otherwise the
        /// userdata's object must be a t.</summary>
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            if (lua_type(L, stackPos) <= LUA_TNIL) return null;
            if (lua_type(L, stackPos) == LUA_TTABLE && TryToUnityValue(L, stackPos, type, out object v)) return v;
            if (LuaState.Get(L).TryGetObject(L, stackPos, out object o) && type.IsInstanceOfType(o)) return o;
            throw LuaDLL.ArgError(L, stackPos, LuaMisc.GetTypeName(type));
        }

        public static object CheckObject<T>(IntPtr L, int stackPos)
        {
            return CheckObject(L, stackPos, typeof(T));
        }

        public static void CheckObject<T>(IntPtr L, int stackPos, out T value)
        {
            object o = CheckObject(L, stackPos, typeof(T));
            value = o == null ? default(T) : (T)o;
        }

        /// <summary>Any Lua value as a C# object: numbers as double, an engine value's table as
        /// the value, other tables and functions as references, userdata as its object.</summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            switch (lua_type(L, stackPos))
            {
                case LUA_TBOOLEAN: return LuaNative.lua_toboolean(L, stackPos) != 0;
                case LUA_TNUMBER: return lua_tonumberx(L, stackPos, IntPtr.Zero);
                case LUA_TSTRING: return ToStr(L, stackPos);
                case LUA_TLIGHTUSERDATA: return lua_touserdata(L, stackPos);
                case LUA_TUSERDATA: LuaState.Get(L).TryGetObject(L, stackPos, out object o); return o;
                case LUA_TTABLE: return TryToUnityValue(L, stackPos, typeof(object), out object v) ? v : new LuaTable(L, stackPos);
                case LUA_TFUNCTION: return new LuaFunction(L, stackPos);
                default: return null;
            }
        }

        public static object ToObject(IntPtr L, int stackPos)
        {
            return ToVarObject(L, stackPos);
        }

        /// <summary>ToVarObject converted to T (numbers truncate to integral types).</summary>
        internal static T ToValue<T>(IntPtr L, int stackPos)
        {
            object o = ToType(L, stackPos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        /// <summary>ToVarObject converted to t (a table to an engine value type t).</summary>
        internal static object ToType(IntPtr L, int stackPos, Type t)
        {
            if (lua_type(L, stackPos) == LUA_TTABLE && TryToUnityValue(L, stackPos, t, out object v)) return v;
            object o = ToVarObject(L, stackPos);
            if (o == null || t.IsInstanceOfType(o)) return o;
            Type tt = Nullable.GetUnderlyingType(t) ?? t;
            if (o is double d)
            {
                if (tt != typeof(float) && tt != typeof(decimal)) d = Math.Truncate(d);
                if (tt.IsEnum) return Enum.ToObject(tt, (long)d);
                if (tt == typeof(char)) return (char)d;
                o = d;
            }
            return Convert.ChangeType(o, tt);
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t == LUA_TSTRING) return ToStr(L, stackPos);
            if (t <= LUA_TNIL) return null;
            throw LuaDLL.ArgError(L, stackPos, "string");
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            return ToStr(L, stackPos);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t == LUA_TSTRING) return ToBytes(L, stackPos);
            if (t <= LUA_TNIL) return null;
            if (LuaState.Get(L).TryGetObject(L, stackPos, out object o) && o is byte[] b) return b;
            throw LuaDLL.ArgError(L, stackPos, "string");
        }

        /// <summary>nil gives null.</summary>
        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) <= LUA_TNIL) return null;
            if (lua_type(L, stackPos) != LUA_TFUNCTION) throw LuaDLL.ArgError(L, stackPos, "function");
            return new LuaFunction(L, stackPos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) != LUA_TTABLE) throw LuaDLL.ArgError(L, stackPos, "table");
            return new LuaTable(L, stackPos);
        }

        /// <summary>A Lua function becomes a T through DelegateTraits; a delegate userdata is itself.</summary>
        public static Delegate CheckDelegate<T>(IntPtr L, int stackPos)
        {
            switch (lua_type(L, stackPos))
            {
                case LUA_TNONE:
                case LUA_TNIL: return null;
                case LUA_TFUNCTION: return DelegateTraits<T>.Create(new LuaFunction(L, stackPos));
            }
            if (LuaState.Get(L).TryGetObject(L, stackPos, out object o) && o is T) return (Delegate)o;
            throw LuaDLL.ArgError(L, stackPos, LuaMisc.GetTypeName(typeof(T)));
        }

        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            return (Type)CheckObject(L, stackPos, typeof(Type));
        }

        public static object[] CheckObjectArray(IntPtr L, int stackPos)
        {
            return ToArray<object>(L, stackPos, true);
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, true);
        }

        public static T[] ToObjectArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, false);
        }

        public static T[] CheckStructArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, true);
        }

        public static T[] ToStructArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, false);
        }

        /// <summary>A T[] userdata, or a new array of a Lua table's items 1..#t.</summary>
        static T[] ToArray<T>(IntPtr L, int stackPos, bool check)
        {
            int t = lua_type(L, stackPos);
            if (t <= LUA_TNIL) return null;
            if (t == LUA_TTABLE)
            {
                stackPos = lua_absindex(L, stackPos);
                T[] a = new T[lua_rawlen(L, stackPos)];
                for (int i = 0; i < a.Length; i++)
                {
                    lua_rawgeti(L, stackPos, i + 1);
                    a[i] = ToValue<T>(L, -1);
                    lua_pop(L, 1);
                }
                return a;
            }
            if (LuaState.Get(L).TryGetObject(L, stackPos, out object o) && o is T[] arr) return arr;
            if (check) throw LuaDLL.ArgError(L, stackPos, LuaMisc.GetTypeName(typeof(T[])));
            return null;
        }

        public static object[] ToParamsObject(IntPtr L, int stackPos, int count)
        {
            object[] a = new object[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToVarObject(L, stackPos + i);
            return a;
        }

        public static string[] ToParamsString(IntPtr L, int stackPos, int count)
        {
            string[] a = new string[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToStr(L, stackPos + i);
            return a;
        }

        /// <summary>Pushes o by its runtime type: nil, boolean, number, string, a Lua reference,
        /// a byte buffer as a string; enums, delegates, arrays, structs and objects as userdata.</summary>
        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: lua_pushnil(L); return;
                case Enum _: PushObject(L, o); return;
                case LuaBaseRef r: r.Push(L); return;
                case LuaByteBuffer b: PushBytes(L, b.buffer, b.Length); return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.String: PushString(L, (string)o); return;
                case TypeCode.Boolean: LuaDLL.lua_pushboolean(L, (bool)o); return;
                case TypeCode.Char: lua_pushinteger(L, (char)o); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64:
                    lua_pushinteger(L, Convert.ToInt64(o)); return;
                case TypeCode.UInt64: lua_pushinteger(L, unchecked((long)(ulong)o)); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return;
            }
            PushObject(L, o);
        }

        /// <summary>Pushes o as userdata of its runtime type's class table (an engine value type
        /// as a table).</summary>
        public static void PushObject(IntPtr L, object o)
        {
            if (IsNull(o)) { lua_pushnil(L); return; }
            if (PushUnityValue(L, o)) return;
            LuaState s = LuaState.Get(L);
            s.PushObject(L, o, s.MetaRef(o.GetType()));
        }

        /// <summary>Pushes o with T's class table, without looking at its runtime type.</summary>
        public static void PushSealed<T>(IntPtr L, T o)
        {
            if (IsNull(o)) { lua_pushnil(L); return; }
            if (PushUnityValue(L, o)) return;
            LuaState s = LuaState.Get(L);
            s.PushObject(L, o, s.MetaRef(typeof(T)));
        }

        /// <summary>Pushes a copy of the struct.</summary>
        public static void PushValue<T>(IntPtr L, T v) where T : struct
        {
            PushObject(L, v);
        }
    }
}
