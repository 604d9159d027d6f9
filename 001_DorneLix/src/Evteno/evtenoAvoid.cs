/*
 * Produces sideways steering that moves an AI character around obstacles ahead. On each Update,
 * when enabled and the AI is running, it casts three forward rays against one layer: centre, left
 * edge and right edge. Hits on the controller's next target are ignored. It steers away from a
 * single blocked edge; otherwise it keeps a randomly chosen side while the centre or both edges
 * stay blocked. It returns a left or right displacement of avoidSpeed times the frame delta, and
 * zero otherwise.
 */
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.Evteno
{
    public class evtenoAvoid : MovementSystem.Component
    {
        private string mCacheTag;

        public float viewDistance = 2f;
        public float avoidSpeed = 2f;

        /// <summary>
        /// Both arrays are indexed by Dir values: 0 centre, 1 left, 2 right.
        /// </summary>
        private Ray[] mRays = new Ray[3];
        private Collider[] mHits = new Collider[3];

        private enum Dir
        {
            None = -1,
            Mid = 0,
            Left = 1,
            Right = 2
        }
        /// <summary>
        /// Persists across frames, so a random side, once chosen, is kept while the way stays
        /// blocked.
        /// </summary>
        private Dir mAvoidDir = Dir.None;

        public override void Init()
        {
            enabled = false;
            Clear();

            mCacheTag = gameObject.tag;
        }

        public override void Clear()
        {
            for(int i = 0; i < mHits.Length; ++i)
            {
                mHits[i] = null;
            }

            mAvoidDir = Dir.None;
        }

        private Vector3 Origin(Vector3 v)
        {
            v.y = bodyHeight * 0.5f;

            return v;
        }

        public override Vector3 Update()
        {
            if(enabled && character.controller.runningAI)
            {
                // Each ray starts bodyRadius ahead of the character, at p+f*radius, p+radius*(f-r)
                // or p+radius*(f+r). Origin then sets y to half of bodyHeight, and all three rays
                // point along forward.
                var p = character.position;
                var f = character.forward;
                var r = character.right;

                // 0
                mRays[0] = new Ray(Origin(f * bodyRadius + p), f);

                // 1 : -1
                mRays[1] = new Ray(Origin(bodyRadius * (f - r) + p), f);

                // 2 : 1
                mRays[2] = new Ray(Origin(bodyRadius * (f + r) + p), f);

                // test and set
                for(int i = 0; i < mRays.Length; ++i)
                {
                    // Reset first, so a hit from the previous frame never counts.
                    mHits[i] = null;
                    RaycastHit hit;

                    // The mask has a single bit, for layer.
                    if(Physics.Raycast(mRays[i], out hit, viewDistance, 1 << layer))
                    {
                        // 忽略next target
                        var next = character.controller.nextTarget;
                        // A hit on the controller's next target is not treated as an obstacle.
                        if(next == null || next.cachedTransform != hit.transform)
                        {
                            mHits[i] = hit.collider;
                        }
                    }
                }

                // For example, a hit on the left edge only steers right, and a hit on the right
                // edge only steers left.
                if(mHits[(int)Dir.Left] != null && mHits[(int)Dir.Right] == null)
                {
                    mAvoidDir = Dir.Right;
                }
                else if(mHits[(int)Dir.Left] == null && mHits[(int)Dir.Right] != null)
                {
                    mAvoidDir = Dir.Left;
                }
                else if(mHits[(int)Dir.Mid] != null || (mHits[(int)Dir.Left] != null && mHits[(int)Dir.Right] != null))
                {
                    if(mAvoidDir == Dir.None)
                    {
                        // A side is drawn only when none is set yet; otherwise the previous side
                        // is kept.
                        mAvoidDir = (Dir)SRand.Range((int)Dir.Left, (int)Dir.Right + 1);
                    }
                }
                else
                {
                    mAvoidDir = Dir.None;
                }

                if(mAvoidDir != Dir.None)
                {
                    var dir = (mAvoidDir == Dir.Left) ? -character.right : character.right;
                    // For example, avoidSpeed 2 and a deltaTime of 0.02 give a sideways step of
                    // 0.04.
                    return dir.normalized * avoidSpeed * BattleUpdater.deltaTime;
                }
            }

            return Vector3.zero;
        }

        public override void OnDrawGizmosSelected()
        {
            // avoid
            for(int i = 0; i < mRays.Length; ++i)
            {
                var r = mRays[i];

                // Rays with a hit are drawn red, and clear rays yellow.
                Gizmos.color = (mHits[i] != null) ? Color.red : Color.yellow;
                Gizmos.DrawRay(r.origin, r.direction * viewDistance);
            }
        }
    }
}
