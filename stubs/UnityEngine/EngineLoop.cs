// The engine's player loop, which the host (example/ or a test) drives: nothing in the project's
// files calls it. Each Frame() runs, for each live component, Start once before its first Update
// (an IEnumerator Start runs as a coroutine), then FixedUpdate, Update, the coroutines and
// LateUpdate, then raises RenderPipelineManager.beginFrameRendering, then destroys what Destroy marked.
// A message that throws is logged with Debug.LogException and the frame goes on. As on the engine's
// main thread, the thread that runs the frames has a SynchronizationContext: what is posted to it
// runs at the start of the next frame; what another thread sends runs there too, while the sender
// waits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<Component> components = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly object sync = new object();
        static readonly System.Collections.Concurrent.ConcurrentDictionary<(Type, string, int), MethodInfo> messages = new System.Collections.Concurrent.ConcurrentDictionary<(Type, string, int), MethodInfo>();

        internal static void Register(Component component)
        {
            components.Add(component);
        }

        internal static void DestroyLater(Object obj)
        {
            lock (sync)
                toDestroy.Add(obj);
        }

        /// <summary>Calls a message on a component if its class has one; a throwing message is
        /// logged and swallowed.</summary>
        internal static object Send(Component component, string message, params object[] args)
        {
            MethodInfo method = messages.GetOrAdd((component.GetType(), message, args.Length), key => FindMessage(key.Item1, key.Item2, key.Item3));
            if (method == null)
                return null;
            try
            {
                return method.Invoke(component, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return null;
        }

        static MethodInfo FindMessage(Type type, string message, int argCount)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == message && m.GetParameters().Length == argCount)
                        return m;
            }
            return null;
        }

        static bool Live(Component c)
        {
            return !c.destroyed && c.gameObject != null && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled);
        }

        static readonly MainThreadContext mainThread = new MainThreadContext();

        /// <summary>Runs one frame.</summary>
        public static void Frame()
        {
            if (System.Threading.SynchronizationContext.Current == null)
                System.Threading.SynchronizationContext.SetSynchronizationContext(mainThread);
            Time.BeginFrame();
            mainThread.RunPosted();
            components.RemoveAll(c => c.destroyed);

            foreach (var c in components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.started && Live(c))
                {
                    mb.started = true;
                    object result = Send(c, "Start");
                    if (result is IEnumerator routine)
                        StartCoroutine(mb, routine);
                }
            }
            SendToStarted("FixedUpdate");
            SendToStarted("Update");
            foreach (var co in coroutines.ToArray())
                if (co.lastStep != Time.frameCount && !co.owner.destroyed && co.owner.gameObject.activeInHierarchy)
                    co.Step();
            coroutines.RemoveAll(co => co.done);
            SendToStarted("LateUpdate");
            try
            {
                Rendering.RenderPipelineManager.BeginFrameRendering();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            Object[] dying;
            lock (sync)
            {
                dying = toDestroy.ToArray();
                toDestroy.Clear();
            }
            foreach (var obj in dying)
                obj.DestroyNow();
        }

        /// <summary>Runs the action at the start of the next frame (the engine's own deferred work,
        /// such as finishing an async load).</summary>
        internal static void RunNextFrame(Action action)
        {
            mainThread.Post(_ => action(), null);
        }

        static void SendToStarted(string message)
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && mb.started && Live(c))
                    Send(c, message);
        }

        /// <summary>Sends OnApplicationFocus(focus) to every live component.</summary>
        public static void ApplicationFocus(bool focus)
        {
            Broadcast("OnApplicationFocus", focus);
        }

        /// <summary>Sends OnApplicationPause(pause) to every live component.</summary>
        public static void ApplicationPause(bool pause)
        {
            Broadcast("OnApplicationPause", pause);
        }

        /// <summary>Ends the run as the engine does on quit: OnApplicationQuit, then every object
        /// destroyed.</summary>
        public static void Shutdown()
        {
            Broadcast("OnApplicationQuit");
            foreach (var c in components.ToArray())
                if (c.gameObject != null && !c.gameObject.destroyed)
                    c.gameObject.DestroyNow();
            components.Clear();
            coroutines.Clear();
        }

        static void Broadcast(string message, params object[] args)
        {
            foreach (var c in components.ToArray())
                if (Live(c))
                    Send(c, message, args);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            co.Step();
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (var co in coroutines)
                if (co.owner == (object)owner && (routine == null || co.routine == routine))
                    co.Stop();
        }
    }

    sealed class MainThreadContext : System.Threading.SynchronizationContext
    {
        readonly System.Collections.Concurrent.ConcurrentQueue<(System.Threading.SendOrPostCallback, object)> posted = new System.Collections.Concurrent.ConcurrentQueue<(System.Threading.SendOrPostCallback, object)>();

        public override void Post(System.Threading.SendOrPostCallback d, object state)
        {
            posted.Enqueue((d, state));
        }

        /// <summary>Runs d on the frame thread: at once when called there, else at the start of
        /// the next frame while the caller waits.</summary>
        public override void Send(System.Threading.SendOrPostCallback d, object state)
        {
            if (Current == this)
            {
                d(state);
                return;
            }
            using (var done = new System.Threading.ManualResetEventSlim())
            {
                Post(_ => { try { d(state); } finally { done.Set(); } }, null);
                done.Wait();
            }
        }

        internal void RunPosted()
        {
            int count = posted.Count;
            while (count-- > 0 && posted.TryDequeue(out var item))
            {
                try
                {
                    item.Item1(item.Item2);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }

    public class YieldInstruction
    {
    }

    /// <summary>A running coroutine: stepped once a frame, waiting on a nested IEnumerator or
    /// Coroutine, an AsyncOperation until done, WaitForSeconds, or one frame for anything else.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingOn;
        internal bool done;
        internal int lastStep;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            stack.Push(routine);
        }

        internal void Stop()
        {
            done = true;
        }

        bool Waiting()
        {
            switch (waitingOn)
            {
                case Coroutine co: return !co.done;
                case AsyncOperation op: return !op.isDone;
                case WaitForSeconds wait: return Time.time < wait.until;
                default: return false;
            }
        }

        internal void Step()
        {
            if (done || Waiting())
                return;
            lastStep = Time.frameCount;
            waitingOn = null;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    done = true;
                    return;
                }
                if (done)
                    return;
                if (!more)
                {
                    stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                if (current is WaitForSeconds wait)
                    wait.until = Time.time + wait.seconds;
                waitingOn = current;
                return;
            }
            done = true;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        internal float until;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>An operation that finishes later; a coroutine that yields it waits until isDone.</summary>
    public class AsyncOperation : YieldInstruction
    {
        bool finished;

        public bool isDone
        {
            get { return finished; }
        }

        public float progress
        {
            get { return finished ? 1f : 0f; }
        }

        public bool allowSceneActivation { get; set; } = true;

        public event Action<AsyncOperation> completed;

        /// <summary>Marks the operation done and raises completed (for the engine's own parts).</summary>
        protected internal void Finish()
        {
            finished = true;
            completed?.Invoke(this);
        }
    }
}
