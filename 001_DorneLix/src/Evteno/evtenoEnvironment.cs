/*
 * Sums the velocities pushed by environment objects into one frame's displacement. Add stores or
 * replaces one entry per environment object, stamped with the current frame. Update adds up the
 * entries from the current or an adjacent frame, clears the list, and returns the sum times the
 * battle delta. A source therefore has to call Add again for every frame it acts.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class evtenoEnvironment : MovementSystem.Component
    {
        // 固定容量, 预分配, 增删不发生alloc
        private struct Env
        {
            public object envObject;
            public Vector3 velocity;
            public int frame;
        }
        private List<Env> mEnvs = new List<Env>(2);

        public override void Init()
        {
            Clear();
        }

        public override void Clear()
        {
            mEnvs.Clear();
        }

        public override Vector3 Update()
        {
            int frame = Time.frameCount;
            Vector3 v = Vector3.zero;

            for(int i = 0; i < mEnvs.Count; ++i)
            {
                var env = mEnvs[i];

                // Entries stamped within one frame count. For example, one added at frame 10 is
                // still summed when Update runs at frame 11.
                if(Mathf.Abs(frame - env.frame) <= 1)
                {
                    v += env.velocity;
                }
            }

            // Cleared on every Update, so each Add contributes at most once.
            mEnvs.Clear();

            return v * BattleUpdater.deltaTime;
        }

        public void Add(object envObject, Vector3 velocity)
        {
            var env = new Env{envObject = envObject, velocity = velocity, frame = Time.frameCount};

            for(int i = 0; i < mEnvs.Count; ++i)
            {
                var e = mEnvs[i];

                // Compared by reference: a second Add from the same object replaces its entry
                // rather than adding to it.
                if(e.envObject == env.envObject)
                {
                    mEnvs[i] = env;
                    return;
                }
            }

            mEnvs.Add(env);
        }
    }
}
