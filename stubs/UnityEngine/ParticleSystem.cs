// Stand-in for the Unity engine (UnityEngine): ParticleSystem. No particles are drawn; the system
// keeps its settings and plays, stops and ends on time as the engine's does.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        bool mPlaying;
        bool mEmitting;
        bool mPaused;
        float mStopTime;

        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        public Color startColor { get; set; } = Color.white;
        public float emissionRate { get; set; } = 10f;
        public bool enableEmission { get; set; } = true;
        public int maxParticles { get; set; } = 1000;
        public float time { get; set; }

        // The particles alive now: those emitted during the last lifetime while emitting.
        public int particleCount
        {
            get
            {
                if (!mPlaying || !enableEmission) return 0;
                float emitting = mEmitting ? Mathf.Min(time - startDelay, startLifetime) : startLifetime - (time - mStopTime);
                if (emitting <= 0f) return 0;
                return Mathf.Min(maxParticles, Mathf.CeilToInt(emitting * emissionRate));
            }
        }

        List<ParticleSystem> Systems(bool withChildren)
        {
            var list = new List<ParticleSystem>();
            if (withChildren) list.AddRange(GetComponentsInChildren<ParticleSystem>(true));
            else list.Add(this);
            return list;
        }

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                if (!p.mPaused) p.time = 0f;
                p.mPlaying = true;
                p.mEmitting = true;
                p.mPaused = false;
            }
        }

        public void Stop() { Stop(true); }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                if (!p.mEmitting) continue;
                p.mEmitting = false;
                p.mStopTime = p.time;
            }
        }

        public void Clear() { Clear(true); }

        public void Clear(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
                if (!p.mEmitting) p.mPlaying = false;
        }

        public bool IsAlive() { return IsAlive(true); }

        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
                if (p.mPlaying && (p.mEmitting || p.particleCount > 0)) return true;
            return false;
        }

        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                if (restart) { p.time = 0f; p.mPlaying = true; p.mEmitting = true; }
                p.Advance(t);
                p.mPaused = true;
            }
        }

        void Advance(float dt)
        {
            if (!mPlaying) return;
            time += dt;
            if (mEmitting && !loop && time >= startDelay + duration)
            {
                mEmitting = false;
                mStopTime = startDelay + duration;
            }
            if (!mEmitting && time - mStopTime >= startLifetime) mPlaying = false;
        }

        internal override void EngineUpdate()
        {
            if (!mPaused) Advance(Time.deltaTime * playbackSpeed);
        }

        internal override void OnActivatedInternal()
        {
            if (playOnAwake && !mPlaying) Play(false);
        }
    }
}
