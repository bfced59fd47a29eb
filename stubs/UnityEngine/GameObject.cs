// Stand-in for the engine's UnityEngine.GameObject: holds components. AddComponent creates the
// component and calls its Awake at once, as the engine does; EngineLoop drives the rest.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            AddComponentInternal(typeof(Transform));
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (var type in components)
                AddComponent(type);
        }

        /// <summary>The first active GameObject of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            // The whole name is compared as a literal, so "Parent/Child" is not walked as a
            // hierarchy path, unlike Unity, where a '/' in the name is read as a path.
            foreach (var c in EngineLoop.components)
                if (c is Transform && !c.destroyed && c.gameObject.activeInHierarchy && c.name == name)
                    return c.gameObject;
            return null;
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Transform transform
        {
            get { return (Transform)components.Find(c => c is Transform); }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                var parent = transform.parent;
                return active && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value)
                return;
            active = value;
            // Sends OnEnable or OnDisable to every Behaviour on this object, even a disabled one
            // or one whose parent is inactive, and to no child, unlike Unity, which reaches only
            // enabled behaviours across the active hierarchy.
            foreach (var c in components.ToArray())
                if (c is Behaviour b)
                    EngineLoop.Send(b, value ? "OnEnable" : "OnDisable");
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                // A RectTransform takes the place of the plain Transform.
                var old = transform;
                var rect = (Transform)AddComponentInternal(componentType);
                if (old != null)
                {
                    rect.CopyFrom(old);
                    components.Remove(old);
                    old.destroyed = true;
                }
                return rect;
            }
            var component = AddComponentInternal(componentType);
            if (activeInHierarchy)
            {
                EngineLoop.Send(component, "Awake");
                if (component is Behaviour b && b.enabled)
                    EngineLoop.Send(component, "OnEnable");
            }
            return component;
        }

        Component AddComponentInternal(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.Attach(this);
            components.Add(component);
            EngineLoop.Register(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(c => !c.destroyed && type.IsInstanceOfType(c));
        }


        internal override void DestroyNow()
        {
            if (destroyed)
                return;
            foreach (Transform child in transform)
                child.gameObject.DestroyNow();
            foreach (var c in components.ToArray())
                if (!(c is Transform))
                    c.DestroyNow();
            transform.DestroyNow();
            base.DestroyNow();
        }

        internal GameObject Clone()
        {
            var copy = new GameObject(name);
            copy.transform.CopyFrom(transform);
            foreach (var c in components)
            {
                if (c is Transform)
                    continue;
                var cc = (Component)c.CloneForInstantiate();
                cc.Attach(copy);
                copy.components.Add(cc);
                EngineLoop.Register(cc);
                EngineLoop.Send(cc, "Awake");
            }
            copy.active = active;
            return copy;
        }
    }
}
