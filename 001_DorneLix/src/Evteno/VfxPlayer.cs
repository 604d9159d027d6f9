/*
 * Plays one effect hierarchy and tracks how long it lives. Nodes are the objects with a usable
 * particle system or auto-playing animation, collected depth-first when needed. Play records the
 * start time and picks the scale variant; it starts the nodes itself when speed is not 1, time
 * scale is ignored or playOnAwake is off. Update then steps nodes by unscaled time if asked, ends
 * life after lifeTime scaled by speed unless looping, and returns the object to the vfx pool when
 * it should despawn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class VfxPlayer : MonoBehaviour
    {
        [Serializable]
        public class Node
        {
            public GameObject gameObject;
            public ParticleSystem particleSystem;
            public Animation animation;

            AnimationState mState;
            bool mSimulateStart;

            /// <summary>
            /// Cached on first use from the animation's clip name.
            /// </summary>
            public AnimationState state
            {
                get
                {
                    if (null != animation && null == mState)
                    {
                        mState = animation[animation.clip.name];
                    }
                    return mState;
                }
            }

            public float speed
            {
                set
                {
                    if (null != particleSystem)
                    {
                        particleSystem.playbackSpeed = value;
                    }
                    if (null != animation)
                    {
                        state.speed = value;
                    }
                }
            }

            public bool isAlive
            {
                get
                {
                    if (null != particleSystem && particleSystem.IsAlive())
                    {
                        return true;
                    }
                    if (null != animation && animation.isPlaying)
                    {
                        return true;
                    }
                    return false;
                }
            }

            public void Play(float speed)
            {
                this.speed = speed;
                
                // False until the first Simulate after Play, which restarts the particle system.
                mSimulateStart = false;

                if (null != particleSystem)
                {
                    // Child particle systems are left to their own nodes.
                    particleSystem.Play(false);
                }
                if (null != animation)
                {
                    animation.Play();
                }
            }

            public void Stop()
            {
                if (null != particleSystem)
                {
                    particleSystem.Stop();
                    particleSystem.Clear();
                }
                if (null != animation)
                {
                    animation.Stop();
                }
            }

            public void Simulate(float time)
            {
                if (null != particleSystem && particleSystem.IsAlive())
                {
                    // Particles advance by one unscaled frame per call, restarting only on the
                    // first call after Play, while the animation is sampled at the absolute time
                    // given.
                    particleSystem.Simulate(Time.unscaledDeltaTime, false, !mSimulateStart);
                    mSimulateStart = true;
                }
                if (null != animation)
                {
                    state.time = time;
                    animation.Sample();
                }
            }
        }

        public List<Node> nodes;
        public bool loop;
        public float lifeTime;
        public bool initialized;
        public bool autoDespawn;

        public bool delayInitialize = true;
        public bool playOnAwake = true;

        private bool mIgnoreTimeScale;
        private float mStartTime;
        private float mSpeed = 1f;
        private bool mAutoDespawnOnce;

        public void Initialize()
        {
            // The list is reused when present, so repeated calls rebuild it without duplicates.
            if (null == nodes)
            {
                nodes = new List<Node>(20);
            }
            if (nodes.Count > 0)
            {
                nodes.Clear();
            }
            CollectNodes(transform);

            initialized = true;
        }

        public void Clear()
        {
            if (null != nodes)
            {
                nodes.Clear();
            }
            // After Clear, the next Play that needs nodes collects them again.
            nodes = null;
            initialized = false;         
        }

        void CollectNodes(Transform t)
        {
            var ps = t.particleSystem;
            // A particle system counts only with its renderer and emission enabled, and an
            // animation only when it plays automatically and has a clip; parents come before their
            // children.
            if (null != ps && false == ValidParticleSystem(ps))
            {
                ps = null;
            }
            var ani = t.animation;
            if (null != ani)
            {
                if (ani.playAutomatically == false || null == ani.clip)
                {
                    ani = null;
                }
            }

            if (null != ps || null != ani)
            {
                var node = new Node();
                node.gameObject = t.gameObject;
                node.particleSystem = ps;
                node.animation = ani;
                nodes.Add(node);
            }

            for (var i = 0; i < t.childCount; ++i)
            {
                CollectNodes(t.GetChild(i));
            }
        }

        bool ValidParticleSystem(ParticleSystem ps)
        {
            return ps.renderer.enabled && ps.enableEmission;
        }

        public bool isAlive { get; private set; }
        public int index { get; set; }

        public void Play(float scale = 1f, float speed = 1f, bool ignoreTimeScale = false)
        {
            isAlive = true;
            mAutoDespawnOnce = false;
            mSpeed = speed;
            mIgnoreTimeScale = ignoreTimeScale;
            // Ignoring time scale uses real time since startup, which Update measures against
            // unscaledTime.
            mStartTime = ignoreTimeScale ? Time.realtimeSinceStartup : Time.time;

            VfxSelector.Select(transform, scale);

            // True when speed differs from 1. Example: Play(1, 2) plays the active nodes at double
            // speed, and a lifeTime of 3 then ends after 1.5 seconds.
            bool normalSpeed = !Mathf.Approximately(speed, 1f);
            if (normalSpeed || ignoreTimeScale || !playOnAwake)
            {
                if (false == initialized)
                {
                    Initialize();
                }
                // With only ignoreTimeScale, the nodes are collected but not played, and Update's
                // Simulate drives them. With all defaults nothing is started here, so the objects
                // play as they are set up.
                if (normalSpeed || !playOnAwake)
                {
                    for (int i = 0; i < nodes.Count; ++i)
                    {
                        // Inactive nodes are skipped, including variants that VfxSelector has just
                        // switched off.
                        if(nodes[i].gameObject.activeInHierarchy)
                        {
                            nodes[i].Play(speed);
                        }
                    }
                }
            }
        }

        public void AutoDespawn()
        {
            // Repeated calls do nothing; the object moves under the pool now and is despawned by
            // Update once its life ends.
            if (!mAutoDespawnOnce)
            {
                mAutoDespawnOnce = true;
                transform.parent = SpawnPoolManager.Instance.vfxPool.transform;
            }
        }

        public static float PlayAndDespawn(Transform vfx)
        {
            // The transform must carry a VfxPlayer; the returned lifeTime tells the caller how
            // long the effect lasts at speed 1.
            var vfxPlayer = vfx.GetComponent<VfxPlayer>();
            vfxPlayer.Play();
            vfxPlayer.AutoDespawn();
            return vfxPlayer.lifeTime;
        }

        private void Awake()
        {
            // With delayInitialize cleared, nodes are collected at Awake instead of at the first
            // Play that needs them.
            if (!initialized && !delayInitialize)
            {
                Initialize();
            }
        }

        private void Update()
        {
            if (isAlive)
            {
                float t;
                if (mIgnoreTimeScale)
                {
                    var fdt = Time.fixedDeltaTime;
                    // fixedDeltaTime is set to 0.015 only while the nodes are simulated and is
                    // restored right after.
                    Time.fixedDeltaTime = 15f/1000f;
                    t = Time.unscaledTime - mStartTime;
                    for (int i = 0; i < nodes.Count; ++i)
                    {
                        if (nodes[i].gameObject.activeInHierarchy)
                        {
                            nodes[i].Simulate(t);
                        }
                    }
                    Time.fixedDeltaTime = fdt;
                }
                else
                {
                    t = Time.time - mStartTime;
                }

                // Example: lifeTime 3 and speed 1.5 end life after 2 seconds; loop keeps it alive
                // until disabled.
                isAlive = loop || (t * mSpeed < lifeTime );
            }
            else 
            {
                if (autoDespawn || mAutoDespawnOnce)
                {
                    mAutoDespawnOnce = false;
                    index = 0;
                    SpawnPoolExtension.DespawnToPool(
                        SpawnPoolManager.Instance.vfxPool, 
                        transform);
                }
            }
        }

        private void OnEnable()
        {
            isAlive = true;
            // Enabling, as when a pooled object is reused, marks it alive and restarts the clock.
            mStartTime = mIgnoreTimeScale ? Time.unscaledTime : Time.time;
        }

        private void OnDisable()
        {
            // Disabling ends life and drops ignoreTimeScale, so the next enable runs on scaled
            // time unless Play sets it again.
            isAlive = false;
            mIgnoreTimeScale = false;

            if (false == Mathf.Approximately(mSpeed, 1f))
            {
                // Recover to default speed
                for (int i = 0; i < nodes.Count; ++i)
                {
                    nodes[i].speed = 1f;
                }
            }
            mSpeed = 1f;
        }
    }
}
