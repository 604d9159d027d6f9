// Stand-in for the Unity engine (UnityEngine): the frame loop. The engine itself runs this; here
// whatever starts the game (or a test) calls EngineLoop.RunFrame once a frame.
// Order of a frame: Time advances, Start for new scripts, FixedUpdate steps (each followed by the
// trigger messages), Update (and the engine's own components), Invoke calls that are due,
// coroutines, LateUpdate, coroutines waiting for the end of the frame, then objects destroyed
// during the frame go.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<Behaviour> sStartQueue = new List<Behaviour>();
        static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> sInvokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> sDestroys = new List<KeyValuePair<Object, float>>();
        internal static bool sEndOfFrame;

        sealed class InvokeEntry
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float time;
            internal float repeat;
            internal bool cancelled;
        }

        // Runs one frame of the given length in seconds (scaled by Time.timeScale).
        public static void RunFrame(float deltaSeconds)
        {
            Time.Advance(deltaSeconds);
            RunStarts();
            RunFixedSteps();
            ForEachScript(c =>
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) Messages.Call(mb, "Update");
                else c.EngineUpdate();
            });
            RunInvokes();
            RunCoroutines(false);
            ForEachScript(c => { if (c is MonoBehaviour) Messages.Call((MonoBehaviour)c, "LateUpdate"); });
            sEndOfFrame = true;
            try { RunCoroutines(true); }
            finally { sEndOfFrame = false; }
            RunDestroys();
        }

        // Drops every object in the scene except those kept with DontDestroyOnLoad (a level load).
        public static void UnloadScene()
        {
            foreach (GameObject go in GameObject.sAll.ToArray())
                if (go.transform.parent == null && !go.mKeepOnLoad && !go.mDestroyed) go.DestroyNow();
        }

        internal static void QueueStart(Behaviour b)
        {
            if (!sStartQueue.Contains(b)) sStartQueue.Add(b);
        }

        static void RunStarts()
        {
            while (sStartQueue.Count > 0)
            {
                Behaviour[] batch = sStartQueue.ToArray();
                sStartQueue.Clear();
                foreach (Behaviour b in batch)
                {
                    if (b.mStarted || b.mDestroyed || !b.isActiveAndEnabled) continue;
                    b.mStarted = true;
                    Messages.Call(b, "Start");
                }
            }
        }

        static void RunFixedSteps()
        {
            // Every fixed step that is due runs here, with no cap like Unity's
            // Time.maximumDeltaTime, so one long frame can run many FixedUpdate calls in a row.
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                Time.sFixedTime += Time.fixedDeltaTime;
                ForEachScript(c => { if (c is MonoBehaviour) Messages.Call((MonoBehaviour)c, "FixedUpdate"); });
                Triggers.Step();
                if (Time.fixedDeltaTime <= 0f) break;
            }
        }

        // Every enabled component of every active GameObject (scripts only once started).
        static void ForEachScript(Action<Component> action)
        {
            foreach (GameObject go in GameObject.sAll.ToArray())
            {
                if (go.mDestroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.mComponents.ToArray())
                {
                    if (c.mDestroyed || c is Transform) continue;
                    Behaviour b = c as Behaviour;
                    if (b != null && (!b.enabled || !b.mStarted && b is MonoBehaviour)) continue;
                    if (!go.activeInHierarchy) break;
                    action(c);
                }
            }
        }

        // Coroutines.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine c = new Coroutine();
            c.mOwner = owner;
            c.mRoutine = routine;
            c.mMethodName = methodName;
            c.mStack.Push(routine);
            sCoroutines.Add(c);
            c.Step();
            if (c.mDone) sCoroutines.Remove(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in sCoroutines.ToArray())
            {
                if (c.mOwner != (object)owner || !match(c)) continue;
                c.Finish();
                sCoroutines.Remove(c);
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in sCoroutines.ToArray())
            {
                if (c.mDone) { sCoroutines.Remove(c); continue; }
                if (!c.Ready(endOfFrame)) continue;
                c.Step();
                if (c.mDone) sCoroutines.Remove(c);
            }
        }

        // Delayed calls.
        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            sInvokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + delay, repeat = repeat });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in sInvokes)
                if (e.owner == (object)owner && (method == null || e.method == method)) e.cancelled = true;
            sInvokes.RemoveAll(e => e.cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in sInvokes)
                if (!e.cancelled && e.owner == (object)owner && (method == null || e.method == method)) return true;
            return false;
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in sInvokes.ToArray())
            {
                if (e.cancelled) continue;
                if (e.owner.mDestroyed) { e.cancelled = true; continue; }
                if (e.time > Time.time || !e.owner.gameObject.activeInHierarchy) continue;
                if (e.repeat > 0f) e.time += e.repeat;
                else e.cancelled = true;
                if (Messages.Find(e.owner.GetType(), e.method, 0) == null)
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                else
                    Messages.Call(e.owner, e.method);
            }
            sInvokes.RemoveAll(e => e.cancelled);
        }

        // Destruction at the end of the frame (or once the delay of Destroy(obj, t) is over).
        internal static void DestroyLater(Object obj, float time)
        {
            sDestroys.Add(new KeyValuePair<Object, float>(obj, time));
        }

        static void RunDestroys()
        {
            var due = new List<Object>();
            sDestroys.RemoveAll(p =>
            {
                if (p.Value > Time.time) return false;
                due.Add(p.Key);
                return true;
            });
            foreach (Object o in due) o.DestroyNow();
        }
    }
}
