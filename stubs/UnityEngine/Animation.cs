// Stand-in for the Unity engine (UnityEngine): the legacy Animation component and its clips and
// states. Nothing is posed; states keep their time, speed, weight and wrap mode, advance with the
// frame loop, stop at the end of a clip that does not loop, and fire the clip's events by
// SendMessage when their time is passed.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8,
        Clamp = 1
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2
    }

    public enum AnimationBlendMode
    {
        Blend = 0,
        Additive = 1
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
        BasedOnClipBounds = 2,
        BasedOnUserBounds = 3
    }

    public sealed partial class AnimationEvent
    {
        public AnimationEvent() { functionName = ""; stringParameter = ""; }

        public string functionName { get; set; }
        public string stringParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public SendMessageOptions messageOptions { get; set; }
        public AnimationState animationState { get; internal set; }
    }

    public sealed partial class AnimationClip : Object
    {
        readonly List<AnimationEvent> mEvents = new List<AnimationEvent>();

        public AnimationClip() { frameRate = 60f; }

        public float length { get; set; }
        public float frameRate { get; set; }
        public WrapMode wrapMode { get; set; }

        public AnimationEvent[] events
        {
            get { return mEvents.ToArray(); }
            set { mEvents.Clear(); if (value != null) mEvents.AddRange(value); }
        }

        public void AddEvent(AnimationEvent evt) { mEvents.Add(evt); }
    }

    public sealed partial class AnimationState
    {
        internal Animation mOwner;
        bool mEnabled;

        public AnimationState() { speed = 1f; weight = 1f; }

        public string name { get; set; }
        public AnimationClip clip { get; internal set; }
        public float time { get; set; }
        public float speed { get; set; }
        public float weight { get; set; }
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationBlendMode blendMode { get; set; }

        public bool enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; }
        }

        public float length { get { return clip == null ? 0f : clip.length; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length > 0f ? speed / length : 0f; }
            set { speed = value * length; }
        }

        WrapMode EffectiveWrap
        {
            get
            {
                if (wrapMode != WrapMode.Default) return wrapMode;
                if (clip != null && clip.wrapMode != WrapMode.Default) return clip.wrapMode;
                return mOwner != null ? mOwner.wrapMode : WrapMode.Once;
            }
        }

        // Moves time on; returns false when a clip that does not loop has ended.
        internal bool Advance(float dt, GameObject target)
        {
            float before = time;
            time += dt * speed;
            float len = length;
            if (clip != null) FireEvents(before, time, len, target);
            WrapMode w = EffectiveWrap;
            if (len <= 0f) return w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever;
            if (w == WrapMode.Loop || w == WrapMode.PingPong) return true;
            if (w == WrapMode.ClampForever) return true;
            if (speed >= 0f ? time >= len : time <= 0f)
            {
                time = speed >= 0f ? len : 0f;
                return false;
            }
            return true;
        }

        void FireEvents(float from, float to, float len, GameObject target)
        {
            if (target == null || to == from) return;
            WrapMode w = EffectiveWrap;
            bool loops = w == WrapMode.Loop || w == WrapMode.PingPong;
            foreach (AnimationEvent e in clip.events)
            {
                bool passed;
                if (loops && len > 0f)
                {
                    float a = from, b = to;
                    int cycleA = Mathf.FloorToInt(a / len), cycleB = Mathf.FloorToInt(b / len);
                    passed = false;
                    for (int c = cycleA; c <= cycleB && !passed; c++)
                    {
                        float t = c * len + e.time;
                        passed = to > from ? t > a && t <= b : t < a && t >= b;
                    }
                }
                else passed = to > from ? e.time > from && e.time <= to : e.time < from && e.time >= to;
                if (!passed) continue;
                e.animationState = this;
                target.SendMessage(e.functionName, e, e.messageOptions);
            }
        }
    }

    public sealed partial class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> mStates = new List<AnimationState>();
        List<AnimationState> mQueue = new List<AnimationState>();

        // The default clip, saved with the component as the engine does (a prefab gives its name
        // and length, "m_Animation.name = open", "m_Animation.length = 2").
        [SerializeField] AnimationClip m_Animation;
        public AnimationClip clip { get { return m_Animation; } set { m_Animation = value; } }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name] { get { return Find(name); } }

        // The clips saved with the component (the engine's serialized clip list; a prefab gives
        // each clip's name and length, "animations[0].name = idle"), added under their names
        // when the states are first asked for.
        [SerializeField] List<AnimationClip> animations;

        void AddSaved()
        {
            List<AnimationClip> saved = animations;
            animations = null;
            if (saved != null) foreach (AnimationClip c in saved) AddClip(c, c.name);
        }

        AnimationState Find(string name)
        {
            AddSaved();
            foreach (AnimationState s in mStates)
                if (s.name == name) return s;
            return null;
        }

        public IEnumerator GetEnumerator() { AddSaved(); return new List<AnimationState>(mStates).GetEnumerator(); }

        public int GetClipCount() { AddSaved(); return mStates.Count; }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = Find(name);
            return s == null ? null : s.clip;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            AnimationState s = Find(newName);
            if (s == null)
            {
                s = new AnimationState { name = newName, mOwner = this };
                mStates.Add(s);
            }
            s.clip = clip;
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in mStates)
                    if (s.enabled) return true;
                return false;
            }
        }

        public bool Play() { return Play(PlayMode.StopSameLayer); }

        public bool Play(PlayMode mode)
        {
            if (clip == null) return false;
            if (Find(clip.name) == null) AddClip(clip, clip.name);
            return Play(clip.name, mode);
        }

        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = Find(animation);
            if (s == null) return false;
            foreach (AnimationState other in mStates)
                if (other != s && (mode == PlayMode.StopAll || other.layer == s.layer)) Halt(other);
            if (!s.enabled) s.time = s.speed < 0f ? s.length : 0f;
            s.enabled = true;
            s.weight = 1f;
            return true;
        }

        /// <summary>
        /// Both CrossFade forms start the state at once with full weight, as Play does, and
        /// fadeLength is ignored; Unity fades the state in over fadeLength (0.3 seconds when none
        /// is given) while fading the others out.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }

        /// <summary>
        /// Unity queues a new copy of the named state and returns that copy; here the named state
        /// itself is played or queued and returned, so a queued play shares its time, speed and
        /// weight with any other play of that name.
        /// </summary>
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            AnimationState s = Find(animation);
            if (s == null) return null;
            if (queue == QueueMode.PlayNow || !isPlaying) Play(animation, mode);
            else mQueue.Add(s);
            return s;
        }

        /// <summary>
        /// This queues with no fade at all, where Unity cross-fades into the queued copy (over 0.3
        /// seconds when no fade length is given).
        /// </summary>
        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }

        public void Stop()
        {
            mQueue.Clear();
            foreach (AnimationState s in mStates) Halt(s);
        }

        static void Halt(AnimationState s)
        {
            s.enabled = false;
            s.time = 0f;
        }

        // Applies the current pose; there is none to apply.
        public void Sample() { }

        internal override void EngineUpdate()
        {
            float dt = Time.deltaTime;
            foreach (AnimationState s in mStates.ToArray())
            {
                if (!s.enabled) continue;
                if (!s.Advance(dt, gameObject)) s.enabled = false;
            }
            if (mQueue.Count > 0 && !isPlaying)
            {
                AnimationState next = mQueue[0];
                mQueue.RemoveAt(0);
                Play(next.name);
            }
        }

        internal override void OnEnableInternal()
        {
            if (playAutomatically && clip != null && !isPlaying) Play();
        }

        internal override Component CloneFor(GameObject owner)
        {
            Animation a = (Animation)base.CloneFor(owner);
            a.mStates = new List<AnimationState>();
            a.mQueue = new List<AnimationState>();
            foreach (AnimationState s in mStates)
                a.mStates.Add(new AnimationState { name = s.name, clip = s.clip, mOwner = a, speed = s.speed, weight = s.weight, layer = s.layer, wrapMode = s.wrapMode, blendMode = s.blendMode });
            return a;
        }
    }

    public partial struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; tangentMode = 0; }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
            tangentMode = 0;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
    }

    // A curve through keys; between two keys the value follows the cubic Hermite spline of their
    // tangents.
    public partial class AnimationCurve
    {
        readonly List<Keyframe> mKeys = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys)
        {
            if (keys != null) mKeys.AddRange(keys);
            mKeys.Sort((a, b) => a.time.CompareTo(b.time));
        }

        public AnimationCurve() { }

        public Keyframe[] keys
        {
            get { return mKeys.ToArray(); }
            set
            {
                mKeys.Clear();
                if (value != null) mKeys.AddRange(value);
                mKeys.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public Keyframe this[int index] { get { return mKeys[index]; } }

        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public float Evaluate(float time)
        {
            if (mKeys.Count == 0) return 0f;
            Keyframe first = mKeys[0], last = mKeys[mKeys.Count - 1];
            float span = last.time - first.time;
            if (span > 0f && (time < first.time && preWrapMode == WrapMode.Loop || time > last.time && postWrapMode == WrapMode.Loop))
                time = first.time + Mathf.Repeat(time - first.time, span);
            else if (span > 0f && (time < first.time && preWrapMode == WrapMode.PingPong || time > last.time && postWrapMode == WrapMode.PingPong))
                time = first.time + Mathf.PingPong(time - first.time, span);
            if (time <= first.time) return first.value;
            if (time >= last.time) return last.value;
            int i = 1;
            while (mKeys[i].time < time) i++;
            Keyframe k0 = mKeys[i - 1], k1 = mKeys[i];
            float dt = k1.time - k0.time;
            float t = (time - k0.time) / dt;
            float t2 = t * t, t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }
}
