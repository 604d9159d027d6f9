// Stand-in for the Unity engine (UnityEngine): Behaviour, a component that can be enabled and
// disabled, and the order in which the engine's message methods reach it (Awake, OnEnable, Start,
// OnDisable, OnDestroy; see EngineLoop for the per-frame ones).
namespace UnityEngine
{
    public partial class Behaviour : Component
    {
        bool mEnabled = true;
        internal bool mAwoken;
        internal bool mStarted;
        internal bool mEnableCalled;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (mGameObject == null || !mAwoken || !mGameObject.activeInHierarchy) return;
                if (value) CallEnable();
                else CallDisable();
            }
        }

        public bool isActiveAndEnabled
        {
            get { return mEnabled && mGameObject != null && mGameObject.activeInHierarchy; }
        }

        // Called when the GameObject becomes active in the scene (or the component is added to
        // an active one): Awake once, then OnEnable if enabled.
        internal void OnBecameActive()
        {
            if (mDestroyed) return;
            if (!mAwoken)
            {
                mAwoken = true;
                Messages.Call(this, "Awake");
                if (mDestroyed || !mGameObject.activeInHierarchy) return;
            }
            if (mEnabled) CallEnable();
        }

        internal void OnBecameInactive()
        {
            if (mEnableCalled) CallDisable();
            OnDeactivated();
        }

        void CallEnable()
        {
            if (mEnableCalled) return;
            mEnableCalled = true;
            if (!mStarted) EngineLoop.QueueStart(this);
            Messages.Call(this, "OnEnable");
            OnEnableInternal();
        }

        // What the engine's own components do when they become enabled.
        internal virtual void OnEnableInternal() { }

        void CallDisable()
        {
            if (!mEnableCalled) return;
            mEnableCalled = false;
            Messages.Call(this, "OnDisable");
        }

        internal void OnDestroyed()
        {
            if (mDestroyed) return;
            if (mEnableCalled) CallDisable();
            OnDeactivated();
            if (mAwoken) Messages.Call(this, "OnDestroy");
        }

        internal virtual void OnDeactivated() { }

        internal override Component CloneFor(GameObject owner)
        {
            Behaviour b = (Behaviour)base.CloneFor(owner);
            b.mAwoken = false;
            b.mStarted = false;
            b.mEnableCalled = false;
            return b;
        }
    }
}
