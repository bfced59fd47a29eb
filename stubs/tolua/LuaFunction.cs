// Stands in for tolua's LuaBaseRef, LuaFunction, LuaTable and LuaDelegate: C# handles on Lua
// values, held by a registry reference. Two handles on the same Lua value are equal. A call holds
// the state's lock from BeginPCall to EndPCall (or to PCall's error).
using System;
using System.Collections.Generic;
using System.Threading;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;
        readonly IntPtr ptr;

        protected LuaBaseRef(IntPtr L, int stackPos)
        {
            luaState = LuaState.Get(L);
            ptr = lua_topointer(L, stackPos);
            lua_pushvalue(L, stackPos);
            reference = luaL_ref(L, LUA_REGISTRYINDEX);
        }

        ~LuaBaseRef()
        {
            Release();
        }

        public void Dispose()
        {
            lock (luaState.gate)
            {
                if (reference > 0 && !luaState.Closed) luaL_unref(luaState, LUA_REGISTRYINDEX, reference);
                reference = 0;
            }
            GC.SuppressFinalize(this);
        }

        internal bool Alive { get { return reference > 0; } }

        /// <summary>Queues the reference for release at the state's next call into Lua.</summary>
        internal void Release()
        {
            if (reference > 0 && !luaState.Closed) luaState.unrefs.Enqueue(reference);
            reference = 0;
        }

        internal void Push(IntPtr L)
        {
            if (reference > 0) lua_getref(L, reference); else lua_pushnil(L);
        }

        public LuaState GetLuaState()
        {
            return luaState;
        }

        public override bool Equals(object o)
        {
            return o is LuaBaseRef r && r.ptr == ptr && r.luaState == luaState;
        }

        public override int GetHashCode()
        {
            return ptr.GetHashCode();
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();

        public LuaFunction(IntPtr L, int stackPos) : base(L, stackPos) { }

        public static bool operator ==(LuaFunction a, LuaFunction b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        public static bool operator !=(LuaFunction a, LuaFunction b)
        {
            return !(a == b);
        }

        public override bool Equals(object o) { return base.Equals(o); }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>Pushes the function alone, so its results start just above the old top.</summary>
        public void BeginPCall()
        {
            Monitor.Enter(luaState.gate);
            luaState.Flush();
            IntPtr L = luaState;
            lua_checkstack(L, 8);
            tops.Push(lua_gettop(L));
            Push(L);
        }

        /// <summary>Calls the function with what was pushed since BeginPCall, leaving all its
        /// results; a Lua error restores the stack and throws LuaException.</summary>
        public void PCall()
        {
            IntPtr L = luaState;
            int top = tops.Peek();
            int nargs = lua_gettop(L) - top - 1;
            lua_getref(L, luaState.TracebackRef);
            lua_insert(L, top + 1);
            if (lua_pcall(L, nargs, LUA_MULTRET, top + 1) != 0)
            {
                string msg = ToStr(L, -1);
                lua_settop(L, tops.Pop());
                Monitor.Exit(luaState.gate);
                throw new LuaException(msg);
            }
            lua_remove(L, top + 1);
        }

        public void EndPCall()
        {
            lua_settop(luaState, tops.Pop());
            Monitor.Exit(luaState.gate);
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall();
            ToLua.Push(luaState, arg1);
            PCall();
            EndPCall();
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(IntPtr L, int stackPos) : base(L, stackPos) { }

        /// <summary>The table's raw field, converted as ToLua.ToVarObject converts.</summary>
        public object this[string key]
        {
            get
            {
                lock (luaState.gate)
                {
                    IntPtr L = luaState;
                    int top = lua_gettop(L);
                    Push(L);
                    PushString(L, key);
                    lua_rawget(L, -2);
                    object o = ToLua.ToVarObject(L, -1);
                    lua_settop(L, top);
                    return o;
                }
            }
        }
    }

    /// <summary>The target of a delegate made for a Lua function (and self table).</summary>
    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public System.Reflection.MethodInfo method = null;
    }
}
