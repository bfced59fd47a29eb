// Stand-in for the engine's UnityEngine.Component, Behaviour and MonoBehaviour. Messages (Awake,
// Start, Update, FixedUpdate, LateUpdate, OnDestroy, OnApplicationFocus/Pause/Quit) are called by
// EngineLoop; coroutines are stepped once a frame.
using System;
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Attach ties each component to one GameObject, and name, transform and GetComponent read
    /// through that owner. DestroyNow stops a MonoBehaviour's coroutines and sends OnDisable if it
    /// was enabled and active, then OnDestroy. It then drops the component from its owner's list,
    /// except a Transform.
    /// </summary>
    public class Component : Object
    {
        GameObject owner;

        internal void Attach(GameObject gameObject)
        {
            owner = gameObject;
        }

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner != null ? owner.name : base.name; }
            set { if (owner != null) owner.name = value; else base.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return owner.GetComponent(type);
        }


        internal object CloneForInstantiate()
        {
            var copy = (Component)MemberwiseClone();
            copy.SetNewIdentity();
            return copy;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
                return;
            if (this is MonoBehaviour mb)
                mb.StopAllCoroutines();
            if (this is Behaviour b && b.enabled && owner != null && owner.activeInHierarchy)
                EngineLoop.Send(this, "OnDisable");
            EngineLoop.Send(this, "OnDestroy");
            base.DestroyNow();
            if (owner != null && !(this is Transform))
                owner.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                if (gameObject != null && gameObject.activeInHierarchy)
                    EngineLoop.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                routine.Stop();
        }

        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.StopCoroutines(this, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopCoroutines(this, null);
        }
    }
}
