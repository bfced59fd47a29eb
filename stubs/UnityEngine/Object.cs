// Stand-in for the engine's UnityEngine.Object: the base of every engine object. A destroyed object
// compares equal to null, as in the engine.
using System;

namespace UnityEngine
{
    public class Object
    {
        static int nextInstanceID = 1;
        readonly int instanceID = System.Threading.Interlocked.Increment(ref nextInstanceID);
        string objectName;

        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public int GetInstanceID()
        {
            return instanceID;
        }

        public override string ToString()
        {
            return (name ?? "") + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return instanceID;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        /// <summary>Destroys the object at the end of the current frame, as the engine does.</summary>
        public static void Destroy(Object obj)
        {
            if (!IsNull(obj))
                EngineLoop.DestroyLater(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        /// <summary>Copies a GameObject with a copy of each of its components (fields copied
        /// shallowly); any other object is copied field by field.</summary>
        public static Object Instantiate(Object original)
        {
            if (IsNull(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
                return go.Clone();
            var copy = (Object)original.MemberwiseClone();
            copy.SetNewIdentity();
            return copy;
        }

        internal void SetNewIdentity()
        {
            System.Reflection.FieldInfo field = typeof(Object).GetField("instanceID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            field.SetValue(this, System.Threading.Interlocked.Increment(ref nextInstanceID));
        }
    }
}
