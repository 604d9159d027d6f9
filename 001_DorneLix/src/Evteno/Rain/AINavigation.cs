/*
 * Wraps a character's NavMeshAgent for path queries only, so the agent never moves or turns the
 * transform. Paths are computed into one reused NavMeshPath, whose corners and status callers read
 * right after CalculatePath. Update re-enables the agent only when the character's position lies
 * on the NavMesh within the agent's radius, then warps the agent to the character. OnDisable turns
 * the agent off again.
 */
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
    public class AINavigation
    {
        // debug
        public static bool drawPath = false;
        public bool selectedDrawPath = true;

        private NavMeshPath mPath;
        private NavMeshAgent mAgent;
        private Character mCharacter;
        private NavMeshObstacle mObstacle;

        public AINavigation(Character character)
        {
            mAgent = character.GetComponent<NavMeshAgent>();
            // With position and rotation updates off, the Character keeps control of its
            // transform, and the agent is kept in sync only through Warp.
            mAgent.updatePosition = false;
            mAgent.updateRotation = false;
            mPath = new NavMeshPath();
            mCharacter = character;
        }

        public bool enabled
        {
            get
            {
                return mAgent.enabled;
            }
        }

        public Vector3[] path
        {
            get
            {
                return mPath.corners;
            }
        }

        public NavMeshPathStatus pathStatus
        {
            get
            {
                return mPath.status;
            }
        }

        public bool CalculatePath(Vector3 position)
        {
            // Corners are cleared first so that a failed query doesn't leave an older path visible
            // through path and pathStatus.
            mPath.ClearCorners();
            return mAgent.CalculatePath(position, mPath);
        }

        public void Warp()
        {
            if (mAgent.enabled)
            {
                mAgent.Warp(mCharacter.position);
            }
        }

        public void Update()
        {
            if (!mAgent.enabled)
            {
                
                // Sampling is tried only on an active object. The agent stays disabled until a
                // NavMesh point is found within mAgent.radius of the character.
                if (mAgent.gameObject.activeInHierarchy)
                {
                    NavMeshHit hit;
                    mAgent.enabled = NavMesh.SamplePosition(mCharacter.position, out hit, mAgent.radius, NavMesh.AllAreas);                
                }
                // If sampling failed, Warp does nothing, since it checks enabled itself.
                Warp();
            }
        }

        public void OnDisable()
        {
            mAgent.enabled = false;
        }

        // debug
        public void DrawPath()
        {
            Vector3[] corners = mPath.corners;
            // A single corner draws nothing. Three corners give two green segments and three red
            // spheres.
            if (corners.Length > 1)
            {
                for (int i = 0; i < corners.Length; ++i)
                {
                    if (i > 0)
                    {
                        Gizmos.color = Color.green;
                        Gizmos.DrawLine(corners[i - 1], corners[i]);
                    }

                    Gizmos.color = new Color(1, 0, 0, 0.5f);
                    Gizmos.DrawSphere(corners[i], 0.1f);
                }
            }
        }
    }
}
