/*
 * Behavior-tree action that picks a wander destination on a circle around an origin, using the
 * given radius or 5 by default. It keeps the first candidate angle whose navmesh path is complete.
 * The origin is the character's position the first time the action starts, stored in working
 * memory so later starts reuse it. The result is written to the variable named by
 * wanderPositionOut; when no angle gives a complete path, the origin itself is written and the
 * action still succeeds.
 */
using DorneLix;
using UnityEngine;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;

namespace DorneLix.Evteno.Rain
{
    [RAINAction]
    public class AINextWanderPosition : AIAction
    {
        /// <summary>
        /// Working-memory key for the origin. Because the origin is only set when missing, it stays
        /// fixed across runs that share the same memory.
        /// </summary>
        private const string originKey = "internalOriginPosition";
        private static float defaultRadius = 5f;

        private Vector3 mOrigin;
        private RandAngles mRandAngles = new RandAngles(10);
        
        public Expression wanderPositionOut = new Expression();
        public Expression wanderRadius = new Expression();
        
        public override void AIStart(AI ai)
        {
            if (!wanderPositionOut.IsVariable)
            {
                throw new Exception("wanderPosisitonVar is not a valid variable");
            }

            mOrigin = Origin(ai);
            // Reset on each start so that drawing candidate angles begins again.
            mRandAngles.Reset();
        }


        public override ActionResult AIExecute(AI ai)
        {
            AINavigation navigation = character.ai.navigation;
            if (!navigation.enabled)
            {
                return ActionResult.FAILURE;
            }

            float radius = defaultRadius;
            if (wanderRadius.IsValid)
            {
                // A valid radius expression is evaluated again on every execute, so it can follow
                // a working-memory value.
                radius = wanderRadius.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
            }

            Vector3 newWanderPos = mOrigin;
            
            float angle;
            while (mRandAngles.Next(out angle))
            {
                float angleRad = angle * Mathf.Deg2Rad; // angle in radian
                // Offset in the XZ plane: an angle of 90 gives (0, 0, 1), so with radius 5 the
                // candidate is origin + (0, 0, 5).
                Vector3 wanderPosOffset = new Vector3(Mathf.Cos(angleRad), 0, Mathf.Sin(angleRad));

                Vector3 wanderPos = mOrigin + wanderPosOffset * radius;

                // CalculatePath replaces the shared navigation path, so the pathStatus read on the
                // next line belongs to this candidate.
                bool getPath = navigation.CalculatePath(wanderPos);
                NavMeshPathStatus pathStatus = navigation.pathStatus;
                if (getPath && pathStatus == NavMeshPathStatus.PathComplete)
                {
                    newWanderPos = wanderPos;
                    break;
                }
            }
            ai.WorkingMemory.SetItem(wanderPositionOut.VariableName, newWanderPos);
            
            return ActionResult.SUCCESS;
        }

        private Vector3 Origin(AI ai)
        {
            if (!ai.WorkingMemory.ItemExists(originKey))
            {
                ai.WorkingMemory.SetItem(originKey, character.position);
            }
            return ai.WorkingMemory.GetItem<Vector3>(originKey);
        }
    }
}
