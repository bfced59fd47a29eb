// Stands in for tolua's small runtime types: LuaException, Debugger, LuaMisc, ToLuaOut,
// EventObject, LuaByteBuffer, Lua_Debug, the MonoPInvokeCallback and NoToLua attributes, and the
// project's norvezo.Core.ToLuaOut helper that its delegate glue calls.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    public static class Debugger
    {
        public static void Log(string str, params object[] args)
        {
            UnityEngine.Debug.Log(args.Length == 0 ? str : string.Format(str, args));
        }
    }

    public static class LuaMisc
    {
        /// <summary>The C# spelling of a type, e.g. System.Action&lt;int&gt; or Network.TcpChannel.OnRevDataDelegate.</summary>
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + string.Join(",", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }

    /// <summary>Brackets the reading of a delegate's Lua results; EndUnPack puts the depth back to
    /// what BeginUnPack returned, so a call that threw in between leaves no drift.</summary>
    public static class ToLuaOut
    {
        [ThreadStatic] static int depth;

        public static int BeginUnPack()
        {
            return depth++;
        }

        public static void EndUnPack(int free)
        {
            depth = free;
        }
    }

    /// <summary>What Lua's `+`/`-` on an event make: the request to add or remove func.</summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func = null;
        readonly Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        internal static int Add(IntPtr L)
        {
            return Make(L, EventOp.Add);
        }

        internal static int Sub(IntPtr L)
        {
            return Make(L, EventOp.Sub);
        }

        static int Make(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            LuaFunction func = ToLua.CheckLuaFunction(L, 2);
            ToLua.PushObject(L, new EventObject(ev.type) { op = op, func = DelegateFactory.CreateDelegate(ev.type, func) });
            return 1;
        }
    }

    /// <summary>Bytes that reach Lua as a string of Length bytes.</summary>
    public class LuaByteBuffer
    {
        public byte[] buffer;
        public int Length;

        public LuaByteBuffer(byte[] buf) : this(buf, buf == null ? 0 : buf.Length) { }

        public LuaByteBuffer(byte[] buf, int len)
        {
            buffer = buf;
            Length = len;
        }
    }

    /// <summary>Lua 5.4's lua_Debug, for the hook delegate of LuaTypes.cs.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Lua_Debug
    {
        public int eventcode;
        public IntPtr name, namewhat, what, source;
        public UIntPtr srclen;
        public int currentline, linedefined, lastlinedefined;
        public byte nups, nparams, isvararg, istailcall;
        public ushort ftransfer, ntransfer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)] public byte[] short_src;
        public IntPtr i_ci;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }
}

/// <summary>Keeps a member out of the generated wraps.</summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class NoToLuaAttribute : Attribute { }

namespace norvezo.Core
{
    public static class ToLuaOut
    {
        /// <summary>Result n of a delegate's Lua function, called with the stack top taken before
        /// BeginPCall: the value at oldTop + n, as T.</summary>
        public static T CheckValueType<T>(IntPtr L, int n, int oldTop)
        {
            return LuaInterface.ToLua.ToValue<T>(L, oldTop + n);
        }
    }
}
