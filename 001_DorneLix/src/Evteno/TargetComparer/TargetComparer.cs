/*
 * Supplies reusable comparers for sorting target lists. Each comparer is configured with Setup,
 * which returns the comparer itself so it can be passed straight to a sort call, and is cleared
 * with Reset. SortByInput orders targets by a score built from angle and distance, SortByDistance
 * orders them nearest first, and SortByAggro orders aggro entries by aggro weighed against
 * distance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.TargetComparer
{
    public class SortByInput : IComparer<TargetObject>
    {
        private Character character;
        private TargetObject currentTarget;

        public SortByInput()
        {
        }

        /// <summary>
        /// Must be called before Compare, because the scoring reads the character.
        /// </summary>
        public SortByInput Setup( Character character, TargetObject currentTarget )
        {
            this.character = character;
            this.currentTarget = currentTarget;
            return this;
        }

        public void Reset()
        {
            character = null;
            currentTarget = null;
        }

        /// <summary>
        /// Sorts in descending order: the target with the higher score comes first.
        /// </summary>
        public int Compare( TargetObject left, TargetObject right )
        {
            float ltmp = CompareValue( left ), rtmp = CompareValue( right );
            if ( ltmp > rtmp ) {
                return -1;
            }
            if ( ltmp < rtmp ) {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The current target gets TargetingConfig.lingerValue added to its score, so a close rival
        /// has to beat it by that margin to take its place.
        /// </summary>
        private float CompareValue( TargetObject t )
        {
            float r = AngleValue( t ) + DistanceValue( t );
            if ( currentTarget == t ) {
                r += TargetingConfig.lingerValue;
            }
            return r;
        }

        private float AngleValue( TargetObject t )
        {
            // An angle of 0° gives the full angleMultiplier, 90° gives half of it, and 180° gives
            // 0.
            float angle = Vector3.Angle( t.position - character.position, character.forward );
            return TargetingConfig.angleMultiplier * ( 1f - angle / 180f );
        }

        /// <summary>
        /// Scales distance against the outer radius of the Target perception's selector. For
        /// example, a target 3 units away within a radius of 12 gives 0.75·distanceMultiplier.
        /// Targets beyond the radius score negative, and a missing perception or a radius of 0
        /// gives 0.
        /// </summary>
        private float DistanceValue( TargetObject t )
        {
            float distance = Vector3.Distance( character.position, t.position );
            float dist = 0;
            var perception = character.perception.GetPerception( PerceptionSystem.Type.Target );
            if ( null != perception ) {
                if ( perception.selector.shape is Selector.Circle ) {
                    dist = ( perception.selector.shape as Selector.Circle ).ExternalRadius( perception.selector.duration );
                } else if ( perception.selector.shape is Selector.Sector ) {
                    dist = ( perception.selector.shape as Selector.Sector ).ExternalRadius( perception.selector.duration );
                } else {
                    Debug.LogError( "a selector has a shape other than Circle and Sector ?" );
                }
            }
            return dist > 0f ? TargetingConfig.distanceMultiplier * ( 1f - distance / dist ) : 0f;
        }
    }

    public class SortByDistance : IComparer<TargetObject>
    {
        private Vector3 pos;
        public SortByDistance()
        {
        }

        public SortByDistance Setup( Vector3 pos )
        {
            this.pos = pos;
            return this;
        }

        public void Reset()
        {
            pos = Vector3.zero;
        }

        /// <summary>
        /// Sorts in ascending order, nearest to pos first.
        /// </summary>
        public int Compare( TargetObject left, TargetObject right )
        {
            float ldistance = Vector3.Distance( left.position, pos );
            float rdistance = Vector3.Distance( right.position, pos );
            if ( ldistance < rdistance ) {
                return -1;
            }
            if ( ldistance > rdistance ) {
                return 1;
            }
            return 0;
        }
    }

    public class SortByAggro : IComparer<AggroSystem.Aggro>
    {
        private Vector3 pos;

        public SortByAggro()
        {
        }

        public SortByAggro Setup( Vector3 pos )
        {
            this.pos = pos;
            return this;
        }

        public void Reset()
        {
            pos = Vector3.zero;
        }

        /// <summary>
        /// Active entries come before inactive ones. Among active entries, a higher 10·val/distance
        /// ranks first; for example, val 5 at distance 2 (25) beats val 8 at distance 4 (20).
        /// </summary>
        public int Compare( AggroSystem.Aggro left, AggroSystem.Aggro right )
        {
            var lactive = left.activeSelf;
            var ractive = right.activeSelf;
            if ( lactive && ractive ) {
                float ldistance = 10f * left.val / Vector3.Distance( left.targetObject.position, pos );
                float rdistance = 10f * right.val / Vector3.Distance( right.targetObject.position, pos );
                if ( ldistance > rdistance ) {
                    return -1;
                }
                if ( ldistance < rdistance ) {
                    return 1;
                }
                return 0;
            }
            if ( !lactive && ractive ) {
                return 1;
            }
            if ( lactive && !ractive ) {
                return -1;
            }
            return 0;
        }
    }

}
