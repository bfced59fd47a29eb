// Stands in for tolua's TypeChecker, TypeTraits<T>, StackTraits<T> and DelegateTraits<T>: the
// overload tests of the generated wraps and the per-type hooks the wraps and the delegate factory
// install.
using System;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int begin)
        {
            return Check<T1>(L, begin);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int begin)
        {
            return Check<T1>(L, begin) && Check<T2>(L, begin + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin)
        {
            return Check<T1>(L, begin) && Check<T2>(L, begin + 1) && Check<T3>(L, begin + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int begin)
        {
            return Check<T1>(L, begin) && Check<T2>(L, begin + 1) && Check<T3>(L, begin + 2) && Check<T4>(L, begin + 3);
        }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++)
                if (!Check<T>(L, begin + i)) return false;
            return true;
        }

        static bool Check<T>(IntPtr L, int pos)
        {
            return TypeTraits<T>.Check != null ? TypeTraits<T>.Check(L, pos) : Accepts(typeof(T), L, pos);
        }

        /// <summary>Whether the Lua value at pos can be read as a t: object takes anything, nil
        /// any reference type, numbers the numeric types, a table an array (or the engine value
        /// type it was pushed from), a function a delegate; a userdata's object must be a t.</summary>
        internal static bool Accepts(Type t, IntPtr L, int pos)
        {
            if (t == typeof(object)) return true;
            switch (lua_type(L, pos))
            {
                case LUA_TNONE:
                case LUA_TNIL: return !t.IsValueType;
                case LUA_TNUMBER: return !t.IsEnum && Type.GetTypeCode(t) >= TypeCode.SByte && Type.GetTypeCode(t) <= TypeCode.Decimal;
                case LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]);
                case LUA_TBOOLEAN: return t == typeof(bool);
                case LUA_TTABLE: return t == typeof(LuaTable) || (t.IsArray && t != typeof(byte[])) || t == ToLua.ValueTypeAt(L, pos);
                case LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LUA_TUSERDATA: return LuaState.Get(L).TryGetObject(L, pos, out object o) && t.IsInstanceOfType(o);
                default: return false;
            }
        }

        /// <summary>nil, a Lua function or a delegate userdata of type t.</summary>
        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            int t = lua_type(L, pos);
            return t <= LUA_TNIL || t == LUA_TFUNCTION || (LuaState.Get(L).TryGetObject(L, pos, out object o) && type.IsInstanceOfType(o));
        }

        /// <summary>An enum userdata of exactly type t (a number is not an enum).</summary>
        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            return LuaState.Get(L).TryGetObject(L, pos, out object o) && o != null && o.GetType() == type;
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = null;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = null;

        public static T Check(IntPtr L, int pos)
        {
            object o = ToLua.CheckObject(L, pos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        public static T To(IntPtr L, int pos)
        {
            return ToLua.ToValue<T>(L, pos);
        }
    }

    public static class DelegateTraits<T>
    {
        static DelegateFactory.DelegateCreate _Create = null;

        public static void Init(DelegateFactory.DelegateCreate func)
        {
            _Create = func;
        }

        static DelegateFactory.DelegateCreate Creator()
        {
            if (_Create == null) throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(typeof(T))));
            return _Create;
        }

        public static Delegate Create(LuaFunction func)
        {
            return Creator()(func, null, false);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return Creator()(func, self, true);
        }
    }
}
