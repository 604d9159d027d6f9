// Stand-in for the Unity engine (UnityEngine): coroutines and what they can wait on.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
        // True while a coroutine that yielded this must keep waiting.
        internal virtual bool KeepWaiting(Coroutine waiter) { return waiter.mYieldFrame >= Time.frameCount; }

        internal virtual void Begin(Coroutine waiter) { }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }

        // The same instance may be yielded by several coroutines, so the end time is kept on each.
        internal override void Begin(Coroutine waiter) { waiter.mUntil = Time.time + m_Seconds; }

        internal override bool KeepWaiting(Coroutine waiter) { return Time.time < waiter.mUntil; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
        internal override bool KeepWaiting(Coroutine waiter) { return !EngineLoop.sEndOfFrame; }
    }

    public sealed partial class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }

        public bool MoveNext() { return keepWaiting; }

        public virtual void Reset() { }
    }

    public sealed partial class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float mUntil;

        public WaitForSecondsRealtime(float time) { mUntil = Time.realtimeSinceStartup + time; }

        public override bool keepWaiting { get { return Time.realtimeSinceStartup < mUntil; } }
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour mOwner;
        internal IEnumerator mRoutine;
        internal string mMethodName;
        internal readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
        internal object mWait;
        internal int mYieldFrame;
        internal float mUntil;
        internal bool mDone;

        internal Coroutine() { }

        internal static Coroutine Finished(MonoBehaviour owner)
        {
            return new Coroutine { mOwner = owner, mDone = true };
        }

        // A coroutine that waits on this one goes on when this one ends (or is stopped).
        internal override bool KeepWaiting(Coroutine waiter) { return !mDone; }

        // Whether the routine goes on in this phase of the frame: after `yield return null` (or any
        // other value) in the next frame's update, after WaitForEndOfFrame at the end of the frame,
        // after a YieldInstruction once it stops waiting.
        internal bool Ready(bool endOfFrame)
        {
            YieldInstruction yi = mWait as YieldInstruction;
            if (yi is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (yi == null) return mYieldFrame < Time.frameCount;
            return !yi.KeepWaiting(this);
        }

        // Runs the routine up to its next yield; a yielded IEnumerator runs nested in place.
        internal void Step()
        {
            while (mStack.Count > 0)
            {
                IEnumerator top = mStack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e, mOwner);
                    Finish();
                    return;
                }
                if (mDone) return;
                if (!moved)
                {
                    mStack.Pop();
                    continue;
                }
                object value = top.Current;
                IEnumerator nested = value as IEnumerator;
                if (nested != null)
                {
                    mStack.Push(nested);
                    continue;
                }
                mWait = value;
                mYieldFrame = Time.frameCount;
                YieldInstruction yi = value as YieldInstruction;
                if (yi != null) yi.Begin(this);
                return;
            }
            Finish();
        }

        internal void Finish()
        {
            mDone = true;
            mStack.Clear();
            mWait = null;
        }
    }

    public partial class AsyncOperation : YieldInstruction
    {
        bool mDone;

        public float progress { get { return mDone ? 1f : 0f; } }

        public bool allowSceneActivation { get; set; }

        internal AsyncOperation(bool done) { mDone = done; allowSceneActivation = true; }

        public AsyncOperation() : this(true) { }

        internal override bool KeepWaiting(Coroutine waiter) { return !mDone; }
    }
}
