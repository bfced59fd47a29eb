// Stands in for tolua's LuaState: one Lua 5.4 VM (native lua54 from the KeraLua package), the
// registration API the generated wraps call (modules, classes, enums, static libs, preloads), calls
// of global Lua functions, and the table of C# objects that Lua holds as userdata. A number key on
// an object goes to its class's `.geti`/`.seti`. One thread at a time enters the state: each call
// into Lua from C# holds the state's re-entrant lock until it returns.
//
// Errors: a C# callback never raises a Lua error itself (a longjmp across managed frames crashes
// .NET on Linux). Every registered function is a C closure over one managed dispatcher, wrapped in a
// small Lua closure; on an exception the dispatcher returns a marker and the message, and the Lua
// wrapper raises the error after the managed frame is gone.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Light userdata keys: the error marker (also the key that marks a class table as ours),
        // and the keys of a class table's getters, setters and base class.
        internal static readonly IntPtr Tag = Marshal.AllocHGlobal(4);
        static readonly IntPtr GetKey = Tag + 1, SetKey = Tag + 2, BaseKey = Tag + 3;

        const string Boot = @"
local TAG, GET, SET, BASE, collect, tostr, eq, searcher = ...
local G = _ENV
local rawget, rawset, rawequal, setmetatable, error, select, type, tostring = rawget, rawset, rawequal, setmetatable, error, select, type, tostring
local function chk(...)
  if rawequal((...), TAG) then error(select(2, ...), 2) end
  return ...
end
local function mk(cf) return function(...) return chk(cf(...)) end end
local function find(c, o, k)
  repeat
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, GET)[k]
    if g ~= nil then return g(o) end
    c = rawget(c, BASE)
  until c == nil
end
local function assign(c, o, k, v)
  repeat
    local s = rawget(c, SET)[k]
    if s ~= nil then return s(o, v) end
    if rawget(c, GET)[k] ~= nil then error(""property '"" .. tostring(k) .. ""' is read-only"", 2) end
    c = rawget(c, BASE)
  until c == nil
  if type(o) ~= 'table' then error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2) end
  rawset(o, k, v)
end
local tostrw, eqw = mk(tostr), mk(eq)
local function newclass(c)
  c = c or {}
  if rawget(c, GET) == nil then
    rawset(c, GET, {}) rawset(c, SET, {}) rawset(c, TAG, true)
    local function index(o, k)
      local g = type(k) == 'number' and find(c, c, '.geti')
      if g then return g(o, k) end
      return find(c, o, k)
    end
    local function newindex(o, k, v)
      local s = type(k) == 'number' and find(c, c, '.seti')
      if s then return s(o, k, v) end
      return assign(c, o, k, v)
    end
    rawset(c, '__index', index) rawset(c, '__newindex', newindex)
    rawset(c, '__gc', collect) rawset(c, '__tostring', tostrw) rawset(c, '__eq', eqw)
    setmetatable(c, { __index = index, __newindex = newindex })
  end
  return c
end
local function bindthis(o, g, s)
  g = mk(g) s = s and mk(s)
  return setmetatable({}, { __index = function(_, k) return g(o, k) end,
    __newindex = function(_, k, v) if s == nil then error('this[] is read-only', 2) end return s(o, k, v) end })
end
local function getf(name)
  local v = G
  for k in string.gmatch(name, '[^.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[k]
  end
  return v
end
table.insert(package.searchers, 2, mk(searcher))
return mk, newclass, bindthis, getf, setmetatable({}, { __mode = 'v' }), debug.traceback
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> funcIds = new Dictionary<LuaCSFunction, int>();
        static readonly IntPtr dispatch;

        IntPtr L;
        readonly int mkRef, newclassRef, bindthisRef, getfRef, uboxRef, tracebackRef, objectMetaRef;
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<IntPtr, Type> classTypes = new Dictionary<IntPtr, Type>();
        readonly int[] valueMetaRefs = new int[8];
        internal readonly object gate = new object();
        readonly Dictionary<Type, Type> baseTypes = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> linked = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Dictionary<Type, LuaCSFunction> preloads = new Dictionary<Type, LuaCSFunction>();
        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeIds = new Stack<int>();
        readonly Dictionary<object, int> objMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<(LuaFunction, LuaTable), LuaDelegate> delegates = new Dictionary<(LuaFunction, LuaTable), LuaDelegate>();
        internal readonly ConcurrentQueue<int> unrefs = new ConcurrentQueue<int>();

        static unsafe LuaState()
        {
            dispatch = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Dispatch;
        }

        /// <summary>Opens a state with the standard libraries, the runtime's helpers and a
        /// `require` searcher that reads files through LuaFileUtils.Instance.</summary>
        public LuaState()
        {
            L = luaL_newstate();
            luaL_openlibs(L);
            states[L] = this;
            byte[] boot = Encoding.UTF8.GetBytes(Boot);
            luaL_loadbufferx(L, boot, (UIntPtr)boot.Length, "=tolua", null);
            foreach (IntPtr p in new[] { Tag, GetKey, SetKey, BaseKey }) lua_pushlightuserdata(L, p);
            PushRaw(L, Collect);
            PushRaw(L, ToLua.op_ToString);
            PushRaw(L, Equal);
            PushRaw(L, Searcher);
            if (lua_pcall(L, 8, 6, 0) != 0) throw new LuaException(ToStr(L, -1));
            tracebackRef = luaL_ref(L, LUA_REGISTRYINDEX);
            uboxRef = luaL_ref(L, LUA_REGISTRYINDEX);
            getfRef = luaL_ref(L, LUA_REGISTRYINDEX);
            bindthisRef = luaL_ref(L, LUA_REGISTRYINDEX);
            newclassRef = luaL_ref(L, LUA_REGISTRYINDEX);
            mkRef = luaL_ref(L, LUA_REGISTRYINDEX);
            objectMetaRef = NewClass(null);
            classRefs[typeof(EventObject)] = NewClass(() => { RegFunction("__add", EventObject.Add); RegFunction("__sub", EventObject.Sub); });
            // print writes to the engine's log (Debug.Log), as in the engine, not to C's stdout.
            byte[] print = Encoding.UTF8.GetBytes("local log = ... print = function(...) local t = {} for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end log(table.concat(t, '\t')) end");
            luaL_loadbufferx(L, print, (UIntPtr)print.Length, "=print", null);
            PushFunction(L, Print);
            lua_pcall(L, 1, 0, 0);
            OpenBaseLibs();
        }

        /// <summary>What tolua registers before the binder: typeof, System.Array, System.Delegate
        /// and UnityEngine.Object.</summary>
        void OpenBaseLibs()
        {
            BeginModule(null);
            RegFunction("typeof", TypeOf);
            BeginModule("System");
            System_ArrayWrap.Register(this);
            System_DelegateWrap.Register(this);
            EndModule();
            BeginModule("UnityEngine");
            UnityEngine_ObjectWrap.Register(this);
            EndModule();
            EndModule();
        }

        int NewClass(Action fill)
        {
            lua_getref(L, newclassRef);
            lua_pushnil(L);
            lua_pcall(L, 1, 1, 0);
            fill?.Invoke();
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        /// <summary>The state that owns L; L may be a coroutine of it.</summary>
        public static LuaState Get(IntPtr L)
        {
            if (states.TryGetValue(L, out LuaState s)) return s;
            lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_MAINTHREAD);
            IntPtr main = lua_tothread(L, -1);
            lua_pop(L, 1);
            states.TryGetValue(main, out s);
            return s;
        }

        public static implicit operator IntPtr(LuaState state)
        {
            return state.L;
        }

        public void Dispose()
        {
            lock (gate)
            {
                if (L == IntPtr.Zero) return;
                lua_close(L);
                states.Remove(L);
                L = IntPtr.Zero;
            }
        }

        internal bool Closed { get { return L == IntPtr.Zero; } }

        // ---- running Lua -------------------------------------------------------------------------

        public void DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            lock (gate)
            {
                int top = lua_gettop(L);
                Run(Encoding.UTF8.GetBytes(chunk), chunkName, 0);
                lua_settop(L, top);
            }
        }

        /// <summary>Runs the chunk and returns its first result as T.</summary>
        public T DoString<T>(string chunk, string chunkName = "LuaState.DoString")
        {
            lock (gate)
            {
                int top = lua_gettop(L);
                Run(Encoding.UTF8.GetBytes(chunk), chunkName, 1);
                T ret = ToLua.ToValue<T>(L, top + 1);
                lua_settop(L, top);
                return ret;
            }
        }

        /// <summary>Runs a Lua file found by LuaFileUtils.Instance.ReadFile.</summary>
        public void DoFile(string fileName)
        {
            byte[] bytes = LuaFileUtils.Instance.ReadFile(fileName);
            if (bytes == null) throw new LuaException("cannot open " + fileName);
            lock (gate)
            {
                int top = lua_gettop(L);
                Run(bytes, "@" + fileName, 0);
                lua_settop(L, top);
            }
        }

        void Run(byte[] bytes, string chunkName, int nresults)
        {
            Flush();
            int top = lua_gettop(L);
            lua_getref(L, tracebackRef);
            if (luaL_loadbufferx(L, bytes, (UIntPtr)bytes.Length, chunkName, null) != 0 || lua_pcall(L, 0, nresults, top + 1) != 0)
            {
                string msg = ToStr(L, -1);
                lua_settop(L, top);
                throw new LuaException(msg);
            }
            lua_remove(L, top + 1);
        }

        /// <summary>Calls the global function funcName (dotted names reach into tables). A missing
        /// function is logged when beLogMiss is set; a Lua error throws LuaException.</summary>
        public void Call(string funcName, bool beLogMiss = true)
        {
            CallGlobal(funcName, beLogMiss);
        }

        public void Call<T1>(string funcName, T1 arg1, bool beLogMiss = true)
        {
            CallGlobal(funcName, beLogMiss, arg1);
        }

        public void Call<T1, T2>(string funcName, T1 arg1, T2 arg2, bool beLogMiss = true)
        {
            CallGlobal(funcName, beLogMiss, arg1, arg2);
        }

        void CallGlobal(string funcName, bool beLogMiss, params object[] args)
        {
            lock (gate) CallGlobalLocked(funcName, beLogMiss, args);
        }

        void CallGlobalLocked(string funcName, bool beLogMiss, object[] args)
        {
            Flush();
            int top = lua_gettop(L);
            lua_getref(L, tracebackRef);
            lua_getref(L, getfRef);
            PushString(L, funcName);
            if (lua_pcall(L, 1, 1, 0) != 0 || lua_type(L, -1) != LUA_TFUNCTION)
            {
                lua_settop(L, top);
                if (beLogMiss) UnityEngine.Debug.LogWarning("Lua function " + funcName + " not exists");
                return;
            }
            foreach (object a in args) ToLua.Push(L, a);
            if (lua_pcall(L, args.Length, 0, top + 1) != 0)
            {
                string msg = ToStr(L, -1);
                lua_settop(L, top);
                throw new LuaException(msg);
            }
            lua_settop(L, top);
        }

        internal int TracebackRef { get { return tracebackRef; } }

        /// <summary>Releases the references that finalizers and DelayDispose queued.</summary>
        internal void Flush()
        {
            while (unrefs.TryDequeue(out int r)) luaL_unref(L, LUA_REGISTRYINDEX, r);
        }

        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) r.Release();
        }

        // ---- delegates ---------------------------------------------------------------------------

        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return GetLuaDelegate(func, null);
        }

        /// <summary>The delegate target cached for func and self, unless its function was
        /// released since (RemoveDelegate disposes it).</summary>
        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            if (delegates.TryGetValue((func, self), out LuaDelegate d) && !d.func.Alive)
            {
                delegates.Remove((func, self));
                d = null;
            }
            return d;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            AddLuaDelegate(target, func, null);
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            if (target != null) delegates[(func, self)] = target;
        }

        // ---- registration ------------------------------------------------------------------------

        /// <summary>Opens the table name in the current one (null: the globals), reusing a class
        /// or module table of that name.</summary>
        public void BeginModule(string name)
        {
            lua_checkstack(L, 8);
            if (name == null)
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_GLOBALS);
                return;
            }
            PushString(L, name);
            if (lua_rawget(L, -2) != LUA_TTABLE)
            {
                lua_pop(L, 1);
                lua_createtable(L, 0, 0);
                PushString(L, name);
                lua_pushvalue(L, -2);
                lua_rawset(L, -4);
            }
        }

        public void EndModule()
        {
            lua_pop(L, 1);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            PushClassTable(name ?? t.Name);
            if (!classRefs.ContainsKey(t))
            {
                lua_pushvalue(L, -1);
                classRefs[t] = luaL_ref(L, LUA_REGISTRYINDEX);
            }
            classTypes[lua_topointer(L, -1)] = t;
            baseTypes[t] = baseType;
            metaCache.Clear();
        }

        public void EndClass()
        {
            lua_pop(L, 1);
            Relink();
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void BeginStaticLibs(string name)
        {
            PushClassTable(name);
        }

        public void EndStaticLibs()
        {
            lua_pop(L, 1);
        }

        void PushClassTable(string name)
        {
            lua_checkstack(L, 8);
            PushString(L, name);
            if (lua_rawget(L, -2) != LUA_TTABLE)
            {
                lua_pop(L, 1);
                lua_pushnil(L);
            }
            lua_getref(L, newclassRef);
            lua_insert(L, -2);
            lua_pcall(L, 1, 1, 0);
            PushString(L, name);
            lua_pushvalue(L, -2);
            lua_rawset(L, -4);
        }

        /// <summary>Links each class to its nearest registered base; bases may register later.</summary>
        void Relink()
        {
            foreach (KeyValuePair<Type, int> c in classRefs)
            {
                baseTypes.TryGetValue(c.Key, out Type b);
                for (b = b ?? c.Key.BaseType; b != null && !classRefs.ContainsKey(b); b = b.BaseType) { }
                if (b == null || (linked.TryGetValue(c.Key, out int old) && old == classRefs[b])) continue;
                linked[c.Key] = classRefs[b];
                lua_getref(L, c.Value);
                lua_getref(L, classRefs[b]);
                lua_rawsetp(L, -2, BaseKey);
                lua_pop(L, 1);
            }
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushString(L, name);
            PushFunction(L, func);
            lua_rawset(L, -3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            SetAccessor(GetKey, name, get);
            SetAccessor(SetKey, name, set);
        }

        void SetAccessor(IntPtr key, string name, LuaCSFunction f)
        {
            if (f == null) return;
            lua_rawgetp(L, -1, key);
            PushString(L, name);
            PushFunction(L, f);
            lua_rawset(L, -3);
            lua_pop(L, 1);
        }

        public void RegConstant(string name, double d)
        {
            PushString(L, name);
            LuaDLL.lua_pushnumber(L, d);
            lua_rawset(L, -3);
        }

        public void BeginPreLoad()
        {
            lua_checkstack(L, 4);
            lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_GLOBALS);
            PushString(L, "package");
            lua_rawget(L, -2);
            PushString(L, "preload");
            lua_rawget(L, -2);
            lua_rotate(L, -3, 1);
            lua_pop(L, 2);
        }

        /// <summary>package.preload[name] = loader; pushing a t before it is required runs it too.</summary>
        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            RegFunction(name, func);
            preloads[type] = func;
        }

        public void EndPreLoad()
        {
            lua_pop(L, 1);
        }

        public void BeginPreModule(string name)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_GLOBALS);
            BeginModule(name);
            lua_remove(L, -2);
        }

        public void EndPreModule(IntPtr L, int reference)
        {
            lua_pop(this.L, 1);
            lua_getref(L, reference);
        }

        public int GetMetaReference(Type t)
        {
            return classRefs.TryGetValue(t, out int r) ? r : -1;
        }

        // ---- functions and objects ---------------------------------------------------------------

        static int FuncId(LuaCSFunction f)
        {
            if (!funcIds.TryGetValue(f, out int id))
            {
                id = funcs.Count;
                funcs.Add(f);
                funcIds[f] = id;
            }
            return id;
        }

        static void PushRaw(IntPtr L, LuaCSFunction f)
        {
            lua_pushinteger(L, FuncId(f));
            lua_pushcclosure(L, dispatch, 1);
        }

        /// <summary>Pushes f as a Lua function that raises the error f reports.</summary>
        internal void PushFunction(IntPtr L, LuaCSFunction f)
        {
            lua_getref(L, mkRef);
            PushRaw(L, f);
            lua_pcall(L, 1, 1, 0);
        }

        /// <summary>Replaces the value on top with a proxy whose [k] calls get(obj, k) and whose
        /// [k] = v calls set(obj, k, v).</summary>
        internal void BindThis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            lua_getref(L, bindthisRef);
            lua_insert(L, -2);
            PushRaw(L, get);
            if (set == null) lua_pushnil(L); else PushRaw(L, set);
            lua_pcall(L, 3, 1, 0);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            int n;
            try
            {
                n = funcs[(int)lua_tointegerx(L, lua_upvalueindex(1), IntPtr.Zero)](L);
            }
            catch (Exception e)
            {
                n = LuaDLL.toluaL_exception(L, e);
            }
            string error = LuaDLL.TakeError();
            if (error == null) return n;
            lua_checkstack(L, 2);
            lua_pushlightuserdata(L, Tag);
            PushString(L, error);
            return 2;
        }

        /// <summary>The class table for t: its own, its nearest registered base's (running a
        /// preload on the way), or a plain one.</summary>
        internal int MetaRef(Type t)
        {
            if (metaCache.TryGetValue(t, out int r)) return r;
            r = objectMetaRef;
            for (Type x = t; x != null; x = x.BaseType)
            {
                if (!classRefs.ContainsKey(x) && preloads.TryGetValue(x, out LuaCSFunction loader))
                {
                    int top = lua_gettop(L);
                    loader(L);
                    lua_settop(L, top);
                    LuaDLL.TakeError();
                }
                if (classRefs.TryGetValue(x, out int cr)) { r = cr; break; }
            }
            metaCache[t] = r;
            return r;
        }

        /// <summary>Pushes o as userdata with the class table meta; the same object pushed again
        /// while Lua still holds it gives the same userdata.</summary>
        internal void PushObject(IntPtr L, object o, int meta)
        {
            bool byRef = !o.GetType().IsValueType;
            int id;
            if (byRef && objMap.TryGetValue(o, out id))
            {
                lua_getref(L, uboxRef);
                if (lua_rawgeti(L, -1, id) == LUA_TUSERDATA)
                {
                    lua_remove(L, -2);
                    return;
                }
                lua_pop(L, 2);
            }
            if (freeIds.Count > 0) id = freeIds.Pop(); else { id = objs.Count; objs.Add(null); }
            objs[id] = o;
            Marshal.WriteInt32(lua_newuserdatauv(L, (UIntPtr)4, 0), id);
            lua_getref(L, meta);
            lua_setmetatable(L, -2);
            if (!byRef) return;
            objMap[o] = id;
            lua_getref(L, uboxRef);
            lua_pushvalue(L, -2);
            lua_rawseti(L, -2, id);
            lua_pop(L, 1);
        }

        /// <summary>The C# object of a userdata this runtime made.</summary>
        internal bool TryGetObject(IntPtr L, int idx, out object o)
        {
            o = null;
            if (lua_type(L, idx) != LUA_TUSERDATA || lua_getmetatable(L, idx) == 0) return false;
            bool ours = lua_rawgetp(L, -1, Tag) == LUA_TBOOLEAN;
            lua_pop(L, 2);
            if (ours) o = objs[Marshal.ReadInt32(lua_touserdata(L, idx))];
            return ours;
        }

        /// <summary>typeof(class table): the System.Type that the class was registered for.</summary>
        static int TypeOf(IntPtr L)
        {
            if (lua_type(L, 1) != LUA_TTABLE || !Get(L).classTypes.TryGetValue(lua_topointer(L, 1), out Type t))
                throw LuaDLL.ArgError(L, 1, "class");
            ToLua.Push(L, t);
            return 1;
        }

        /// <summary>Pushes the metatable of the engine value type number index (see ToLua.Unity.cs):
        /// its [Tag] is the number, __name the type's name; __tostring and __eq those of the value.</summary>
        internal void PushValueMeta(IntPtr L, int index, Type t)
        {
            if (valueMetaRefs[index] == 0)
            {
                lua_createtable(L, 0, 4);
                lua_pushinteger(L, index);
                lua_rawsetp(L, -2, Tag);
                PushString(L, "__name");
                PushString(L, t.FullName);
                lua_rawset(L, -3);
                PushString(L, "__tostring");
                PushFunction(L, ToLua.op_ToString);
                lua_rawset(L, -3);
                PushString(L, "__eq");
                PushFunction(L, Equal);
                lua_rawset(L, -3);
                valueMetaRefs[index] = luaL_ref(L, LUA_REGISTRYINDEX);
            }
            lua_getref(L, valueMetaRefs[index]);
        }

        static int Print(IntPtr L)
        {
            UnityEngine.Debug.Log(ToStr(L, 1));
            return 0;
        }

        static int Collect(IntPtr L)
        {
            LuaState s = Get(L);
            int id = Marshal.ReadInt32(lua_touserdata(L, 1));
            object o = s.objs[id];
            s.objs[id] = null;
            s.freeIds.Push(id);
            if (o != null && s.objMap.TryGetValue(o, out int cur) && cur == id) s.objMap.Remove(o);
            return 0;
        }

        static int Equal(IntPtr L)
        {
            LuaDLL.lua_pushboolean(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2)));
            return 1;
        }

        static int Searcher(IntPtr L)
        {
            string name = ToLua.CheckString(L, 1);
            byte[] bytes = LuaFileUtils.Instance.ReadFile(name);
            if (bytes == null)
            {
                PushString(L, "\n\tno file '" + name + "' in the Lua folder");
                return 1;
            }
            if (luaL_loadbufferx(L, bytes, (UIntPtr)bytes.Length, "@" + name, null) != 0) throw new LuaException(ToStr(L, -1));
            PushString(L, name);
            return 2;
        }
    }
}
