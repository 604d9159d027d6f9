/*
 * Collects the active, rendered and emitting particle systems under this object when it wakes, and
 * skips any inactive subtree. Simulate steps them all in fixed intervals up to a timeout to
 * measure how long particles stay alive. It stores that time as lifeTime, or 0 when any system
 * loops. Strip and Unstrip walk from each collected system up to this transform. Strip removes or
 * empties particle systems that are not rendered, and Unstrip puts a silent, hidden ParticleSystem
 * back where one is missing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    /// <summary>
    /// ExecuteInEditMode makes Awake run in the editor too, so systems are collected outside play
    /// mode as well.
    /// </summary>
    [ExecuteInEditMode]
    public class ParticleLife : MonoBehaviour
    {        
        /// <summary>
        /// Step length in seconds for Simulate; lifeTime comes out in roughly whole multiples of
        /// it.
        /// </summary>
        public float simulateInterval = 0.02f;

        /// <summary>
        /// Stays 0 until Simulate runs.
        /// </summary>
        public float lifeTime { get; private set; }

        public bool loop { get; private set; }

        /// <summary>
        /// Filled only once, in Awake, and never refreshed afterwards.
        /// </summary>
        private List<ParticleSystem> mPss = new List<ParticleSystem>();

        public int count { get { return mPss.Count; } }

        /// <summary>
        /// Simulate reads a total above zero as "the effect is still alive".
        /// </summary>
        public int particleCount 
        {
            get
            {
                int sum = 0;
                for( int i = 0 ; i < mPss.Count ; ++i )
                {
                    sum += mPss[i].particleCount;
                }
                return sum;
            }
        }

        private void Awake()
        {
            FindParticleSystems( transform, mPss );
            
            DetectLoop();
        }

        /// <summary>
        /// Depth-first and appends without clearing the list. activeSelf is false on an inactive
        /// object, so the whole subtree below it is pruned.
        /// </summary>
        public static void FindParticleSystems( Transform t, List<ParticleSystem> list )
        {
            if( t.gameObject.activeSelf )
            {
                ParticleSystem ps = t.particleSystem;
                if( null != ps && ps.renderer.enabled && ps.enableEmission )
                {
                    list.Add( ps );
                }

                for( int i = 0 ; i < t.childCount ; ++i )
                {
                    FindParticleSystems( t.GetChild(i), list );
                }
            }
        }

        /// <summary>
        /// Set to true if at least one collected system loops, and each looping system's name is
        /// logged.
        /// </summary>
        public void DetectLoop() {
            loop = false;
            for( int i = 0 ; i < mPss.Count ; ++i )
            {
                if( mPss[i].loop )
                {
                    loop = true;
                    Debug.Log("looping object: "+ mPss[i].name);
                }
            }
        }

        /// <summary>
        /// Always runs the full timeout; it does not stop early once the particles have died.
        /// </summary>
        public void Simulate( float timeout = 60f )
        {
            DetectLoop();
            
            float particleLifeEnd = 0f;
            float interval = simulateInterval;
            float timer = 0f;
            while( timer <= timeout )
            {
                for( int i = 0 ; i < mPss.Count ; ++i )
                {
                    // restart is true only on the first step, so each system starts from a clean
                    // state. withChildren is false because child systems are already in the list
                    // themselves.
                    mPss[i].Simulate( interval, false, timer == 0 );
                }

                if( particleCount > 0 )
                {
                    // Example with interval 0.02: if particles are last seen on the step where
                    // timer is 1.0, this gives 1.02, and the line after the loop makes it 1.04.
                    particleLifeEnd = timer + interval;
                }

                timer += interval;
            }
            particleLifeEnd += interval;

            lifeTime = loop ? 0f : particleLifeEnd;
        }

        public void Strip()
        {
            for( int i = 0 ; i < mPss.Count ; ++i )
            {
                Strip( mPss[i].transform ); 
            }
        }

        public void Unstrip()
        {
            for( int i = 0 ; i < mPss.Count ; ++i )
            {
                Unstrip( mPss[i].transform );
            }
        }

        /// <summary>
        /// A system that is not rendered and also not emitting is destroyed. One that still emits
        /// keeps simulating but loses its material and, in Mesh mode, its mesh.
        /// </summary>
        private void Strip( Transform t )
        {
            ParticleSystem ps = t.GetComponent<ParticleSystem>();
            if( null != ps && !ps.renderer.enabled )
            {
                if( !ps.enableEmission )
                {
                    DestroyImmediate( ps );
                }
                else
                {
                    ps.renderer.material = null;
                    ParticleSystemRenderer psr = (ParticleSystemRenderer)ps.renderer;
                    if( psr.renderMode == ParticleSystemRenderMode.Mesh )
                    {
                        psr.mesh = null;
                    }
                }
            }

            // Climbs the parent chain until it reaches this transform, so an ancestor shared by
            // several systems is visited once for each of them.
            if( t != transform )
            {
                Strip( t.parent );
            }
        }

        private void Unstrip( Transform t )
        {
            ParticleSystem ps = t.GetComponent<ParticleSystem>();

            // The added component has emission and renderer switched off, the same state that
            // Strip destroys outright.
            if( null == ps )
            {
                ps = t.gameObject.AddComponent<ParticleSystem>();
                ps.enableEmission = false;
                ps.renderer.enabled = false;
            }

            if( t != transform )
            {
                Unstrip( t.parent );
            }
        }
    }
}
