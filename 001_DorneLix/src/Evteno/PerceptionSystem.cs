namespace DorneLix.Evteno
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// What a character perceives (field "perception"). The perception table row named by the
    /// configuration gives two selectors: Sight, the area in which enemies are noticed, and
    /// Target, the area in which they may be picked as targets. Targets lists the live, visible
    /// enemies inside one of them, nearest first; scale widens both areas.
    /// </summary>
    public class PerceptionSystem : CharacterComponent
    {
        public enum Type
        {
            Sight = 0,
            Target = 1,
        }

        /// <summary>
        /// One detection area; with detectSight set, a target must also be inside the owner's
        /// Sight area.
        /// </summary>
        public class Perception : TargetObjectSystem.ITargetPredicate
        {
            public Selector selector { get; private set; }
            public bool detectSight { get; private set; }
            private PerceptionSystem mSystem;
            private List<TargetObject> mTargets = new List<TargetObject>();

            public Perception(Selector selector, bool detectSight, PerceptionSystem system)
            {
                this.selector = selector;
                this.detectSight = detectSight;
                mSystem = system;
            }

            public int camp { get { return mSystem.character.targetObject.camp; } }
            public int targetRelation { get { return Relation.ENEMY; } }

            public bool IsTarget(TargetObject t)
            {
                return t != mSystem.character.targetObject && (!detectSight || mSystem.TargetInSight(t));
            }

            internal List<TargetObject> Select()
            {
                mTargets.Clear();
                if (null != selector)
                {
                    TargetObjectSystem.Instance.Select(selector, this, mSystem.cachedTransform, mTargets, mSystem.scale);
                    Vector3 p = mSystem.position;
                    mTargets.Sort((l, r) => (l.position - p).sqrMagnitude.CompareTo((r.position - p).sqrMagnitude));
                }
                return mTargets;
            }
        }

        private Perception[] mPerceptions = new Perception[2];

        /// <summary>Multiplies the size of both areas; PlayerController widens them while the AI drives.</summary>
        public float scale = 1f;

        public override void CAwake()
        {
            scale = 1f;
            mPerceptions[(int)Type.Sight] = null;
            mPerceptions[(int)Type.Target] = null;

            var record = ccfg.perceptionId >= 0 ? TableManager.Instance.perception_.GetRecord(ccfg.perceptionId) : null;
            if (null == record)
            {
                return;
            }
            mPerceptions[(int)Type.Sight] = new Perception(Selector.Create(record.sight), false, this);
            mPerceptions[(int)Type.Target] = new Perception(Selector.Create(record.target), false, this);
        }

        public override void COnDespawned()
        {
            mPerceptions[(int)Type.Sight] = null;
            mPerceptions[(int)Type.Target] = null;
            scale = 1f;
        }

        public Perception GetPerception(Type type)
        {
            return mPerceptions[(int)type];
        }

        /// <summary>
        /// The enemies inside the area of type, nearest first; an empty list without that area.
        /// The list is reused by the next call.
        /// </summary>
        public List<TargetObject> Targets(Type type)
        {
            Perception p = mPerceptions[(int)type];
            return null == p ? new List<TargetObject>() : p.Select();
        }

        public List<TargetObject> Targets(Perception perception)
        {
            return null == perception ? new List<TargetObject>() : perception.Select();
        }

        /// <summary>
        /// Whether target is a valid, visible object inside the Sight area.
        /// </summary>
        public bool TargetInSight(TargetObject target)
        {
            Perception sight = mPerceptions[(int)Type.Sight];
            if (null == target || null == sight || null == sight.selector || !TargetObjectSystem.ValidTarget(target) || !target.visible)
            {
                return false;
            }
            return sight.selector.Collide(0f, target.position, target.bodyRadius, cachedTransform, scale);
        }
    }
}
