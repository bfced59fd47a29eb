// Stand-in for the engine's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaProxy):
// a device with no Java behind it. Every call is logged (and kept in AndroidJavaObject.calls) and
// returns the default of its type; an AndroidJavaObject result is another such blank object.
// Nothing throws.
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        /// <summary>Every call made on the device, as "Class.method(arg, ...)", oldest first.</summary>
        public static readonly ConcurrentQueue<string> calls = new ConcurrentQueue<string>();

        readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("<init>", args);
        }

        T Record<T>(string member, object[] args)
        {
            string call = className + "." + member + "(" + string.Join(", ", (args ?? new object[0]).Select(a => a ?? "null")) + ")";
            calls.Enqueue(call);
            Debug.Log("AndroidJava: " + call);
            if (typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject(className + "." + member);
            return default(T);
        }

        void Record(string member, object[] args)
        {
            Record<object>(member, args);
        }

        public void Call(string methodName, params object[] args)
        {
            Record(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Record<T>(methodName, args);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Record(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Record<T>(methodName, args);
        }

        public T GetStatic<T>(string fieldName)
        {
            return Record<T>(fieldName, null);
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return className;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }

    /// <summary>A C# object that Java calls through an interface; here nothing on the device calls
    /// it, so only a host or a test invokes it.</summary>
    public class AndroidJavaProxy
    {
        public readonly AndroidJavaClass javaInterface;

        public AndroidJavaProxy(string javaInterface)
        {
            this.javaInterface = new AndroidJavaClass(javaInterface);
        }

        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            return null;
        }
    }
}
