/*
 * Drives a Unity Animation by hand. Each clip's AnimationState is wrapped in a State that keeps
 * its own clock and a linear weight fade. Unity states are switched on only around each
 * Animation.Sample() call, so Unity's own playback never advances them. CrossFade or Play gives
 * the chosen State a fade target of 1 and every other State a target of 0, then samples at once.
 * CFixedUpdate advances fixedTime each fixed step and turns off states that have faded out or
 * finished a Once clip, while RenderUpdate moves a render clock that never runs more than one
 * fixed step past fixedTime.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class Blender
    {
        /// <summary>
        /// Keeps two clocks. fixedTime is advanced only by CFixedUpdate. time can be pushed ahead
        /// by RenderUpdate between fixed steps, and CFixedUpdate resets it to fixedTime.
        /// </summary>
        public class State
        {
            public string name;
            public float time;
            public float fixedTime;
            public float weight;
            public Blending blending;
            public AnimationState state;
            bool mEnabled;

            public State(AnimationState state)
            {
                this.state = state;
                this.name = state.clip.name;
                this.blending = new Blending();
                Clear();
            }

            public float length
            {
                get { return state.length; }
            }

            public WrapMode wrapMode
            {
                get { return state.wrapMode; }
                set { state.wrapMode = value; }
            }

            public float normalizedTime
            {
                get { return fixedTime / length; }
                set
                {
                    fixedTime = Mathf.Clamp01(value) * length;
                    time = fixedTime;
                }
            }

            public bool enabled
            {
                get { return mEnabled; }
                set
                {
                    // Any real change clears both clocks, the weight and the fade, and writes time
                    // 0 and weight 0 into the AnimationState, so a newly enabled state fades in
                    // from weight 0.
                    if (mEnabled != value)
                    {
                        mEnabled = value;
                        Clear();
                    }
                }
            }

            public void Blend(float blendLength, float targetWeight)
            {                
                // Fading in restarts the clip at time 0. Fading out (target 0) leaves the clock
                // running and does not enable a disabled state, so that state's fade runs from 0
                // to 0.
                if (targetWeight > 0.0f)
                {
                    enabled = true;
                    time = fixedTime = 0.0f;
                }
                // The fade starts from the current weight, so a state that is enabled and halfway
                // out at 0.5 blends back in from 0.5, not from 0.
                blending.Set(weight, targetWeight, blendLength, fixedTime);
            }

            public void RenderUpdate(float deltaTime)
            {
                // Caps render time at one fixed step ahead of fixedTime. Example: with
                // fixedDeltaTime 0.02, fixedTime 0, time 0.015 and deltaTime 0.016, delta is
                // min(0.016, 0.005) = 0.005, so time stops at 0.02 until the next fixed step.
                var delta = Mathf.Max(0.0f, Mathf.Min(deltaTime, Time.fixedDeltaTime - (time - fixedTime)));
                this.time += delta;
                float w = blending.Update(time);
                ApplyToState(time, w);
            }

            public void CFixedUpdate(float deltaTime)
            {
                fixedTime += deltaTime;

                if (wrapMode == WrapMode.Once)
                {
                    // A Once clip holds its last frame instead of running past length, and the
                    // Blender disables it when fixedTime reaches length.
                    fixedTime = Mathf.Min(fixedTime, length);
                }

                time = fixedTime;
                weight = blending.Update(fixedTime);

                ApplyToState(fixedTime, weight);
            }

            void ApplyToState(float t, float w)
            {
                state.time = t;
                state.weight = w;
            }

            void Clear()
            {
                time = 0.0f;
                fixedTime = 0.0f;
                weight = 0.0f;
                blending.Clear();
                ApplyToState(0.0f, 0.0f);
            }
        }
        
        public class Blending
        {
            public float length;
            public float startWeight;
            public float targetWeight;
            public float startTime;

            public void Set(float start, float target, float len, float time)
            {
                startWeight = start;
                targetWeight = target;
                length = len;
                startTime = time;
            }

            public void Clear()
            {
                Set(0.0f, 0.0f, 0.0f, 0.0f);
            }

            /// <summary>
            /// Linear fade over length seconds from startTime. Example: start 0, target 1, length
            /// 0.5, startTime 1.0 and time 1.25 give f 0.5 and weight 0.5. Later times stay at the
            /// target, and a length of 0 or less returns the target at once, which is how Play
            /// switches instantly.
            /// </summary>
            public float Update(float time)
            {
                if (length > 0.0f)
                {
                    float f = Mathf.Clamp01((time - startTime) / length);
                    return Mathf.Lerp(startWeight, targetWeight, f);
                }
                return targetWeight;
            }
        }
        

        internal Animation mAnimation;
        internal List<State> mStates = new List<State>();
        internal Dictionary<string, State> mStateLookup = new Dictionary<string, State>();

        public Blender(Animation animation)
        {
            mAnimation = animation;
            // One State per AnimationState, keyed by clip name; Dictionary.Add throws
            // ArgumentException if two states share a clip name.
            foreach (AnimationState a in animation)
            {
                State state = new State(a);
                mStates.Add(state);
                mStateLookup.Add(a.clip.name, state);
            }
        }

        public List<State> states
        {
            get { return mStates; }
        }

        public Animation animation
        {
            get { return mAnimation; }
        }

        public State this[string clip]
        {
            get
            {
                State state;
                mStateLookup.TryGetValue(clip, out state);
                return state;
            }
        }

        public State GetState(string clip)
        {
            State state;
            mStateLookup.TryGetValue(clip, out state);
            return state;
        }

        public void Play(string clip)
        {
            CrossFade(clip, 0.0f);
        }

        public void Play(State state)
        {
            CrossFade(state, 0.0f);
        }

        public void Stop()
        {
            for (int i = 0; i < mStates.Count; ++i)
            {
                mStates[i].enabled = false;
            }
            if (null != mAnimation.clip)
            {
                Sample(mAnimation.clip.name, 0.0f);
            }
        }

        public void Sample(string clip, float normalizedTime)
        {
            var state = GetState(clip);
            if (state != null)
            {
                // Turns this one AnimationState on at full weight only for the Sample call, so the
                // pose comes from this clip as long as the Blender's other states are off at that
                // moment.
                var a = state.state;
                a.normalizedTime = normalizedTime;
                a.weight = 1.0f;
                a.enabled = true;
                mAnimation.Sample();
                a.enabled = false;
            }
        }

        public void CrossFade(string clip, float length)
        {
            State state;
            if (mStateLookup.TryGetValue(clip, out state))
            {
                CrossFade(state, length);
            }
        }

        public void CrossFade(State state, float length)
        {
            state.Blend(length, 1f);
            for (int i = 0; i < mStates.Count; ++i)
            {
                // Reference comparison. Every other state, enabled or not, gets a fade toward 0 of
                // the same length.
                if ((object)mStates[i] != state)
                {
                    mStates[i].Blend(length, 0f);
                }
            }
            // Samples with zero elapsed time so the start pose of the new fade shows at once.
            RenderUpdate(0.0f);
        }

        void RenderUpdate(float deltaTime)
        {
            for (int i = 0; i < mStates.Count; ++i)
            {
                State state = mStates[i];
                if (state.enabled)
                {
                    state.RenderUpdate(deltaTime);
                    state.state.enabled = true;
                }
            }

            mAnimation.Sample();

            for (int i = 0; i < mStates.Count; ++i)
            {
                State state = mStates[i];
                if (state.enabled)
                {
                    state.state.enabled = false;
                }
            }
        }

        public void RenderUpdate()
        {
            RenderUpdate(Time.deltaTime);
        }

        public void CFixedUpdate(float deltaTime)
        {
            for (int i = 0; i < mStates.Count; ++i)
            {
                State state = mStates[i];
                if (state.enabled)
                {
                    state.CFixedUpdate(deltaTime);
                    state.state.enabled = true;
                }
            }

            mAnimation.Sample();
            
            for (int i = 0; i < mStates.Count; ++i)
            {
                State node = mStates[i];
                if ( node.enabled )
                {                    
                    // Stops states that have faded to 0 or finished a Once clip, and disabling
                    // clears them. After that, every AnimationState is switched off, whether its
                    // State is enabled or not.
                    if ( Mathf.Approximately(node.weight, 0.0f) || ( node.wrapMode == WrapMode.Once && node.fixedTime >= node.length ) )
                    {
                        node.enabled = false;
                    }
                }

                node.state.enabled = false;
            }            
        }
    }

    public class TestBlender : MonoBehaviour
    {
        public bool pause = false;
        public Blender blender;

        void Awake()
        {            
            blender = new Blender(GetComponentInChildren<Animation>());
        }

        // Update is called once per frame
        void Update()
        {
            blender.RenderUpdate();            
        }

        void FixedUpdate()
        {
            // While paused, RenderUpdate still runs but cannot move its clock more than one fixed
            // step past the frozen fixedTime, so the pose holds.
            if (!pause)
            {
                blender.CFixedUpdate(Time.deltaTime);
            }
        }
    }
}
