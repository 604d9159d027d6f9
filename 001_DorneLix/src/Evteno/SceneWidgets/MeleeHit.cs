/*
 * Applies skill effects to targets touching a contact collider. A non-friendly TargetObject that
 * enters is hit at once and tracked with a countdown, and each fixed update counts down and hits
 * again when the countdown expires. Exits, invalid targets and disabling the collider drop targets
 * from tracking. Initialize finds the CombatBase whose attributes go into every effect, and
 * DeserializeGlobal loads damageInterval and skillEffects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW MeleeHit")]
    public class MeleeHit : Widget
    {
        private class Target
        {
            /// <summary>
            /// Time left before this target is hit again, reduced by BattleUpdater.deltaTime each
            /// fixed step.
            /// </summary>
            public float timer;
            public TargetObject targetObject;

            public Target(float timer, TargetObject targetObject)
            {
                this.timer = timer;
                this.targetObject = targetObject;
            }
        }

        public TriggerMessageProxy contactCollider;
        /// <summary>
        /// A negative value means one hit per contact, because nextDamageTime then returns
        /// float.MaxValue.
        /// </summary>
        public float damageInterval = -1;
        public List<int> skillEffects = new List<int>();
        public proto.BattleCamp camp = proto.BattleCamp.BattleCamp_None;

        private List<Target> m_targets = new List<Target>();

        private float nextDamageTime
        {
            get
            {
                return damageInterval < 0 ? float.MaxValue : damageInterval;
            }
        }

        public CombatBase combatBase
        {
            get;
            private set;
        }

        void Awake()
        {
            // Handlers are hooked once in Awake, so contactCollider must already be assigned by
            // then.
            if (null != contactCollider)
            {
                contactCollider.onTriggerEnter += OnContactEnter;
                contactCollider.onTriggerExit += OnContactExit;
                contactCollider.onDisable += OnColliderDisable;
            }
        }

        public override void CFixedUpdate()
        {
            // The index advances only when nothing was removed, so no element is skipped.
            for (int i = 0; i < m_targets.Count; )
            {
                Target target = m_targets[i];
                if (!target.targetObject.valid)
                {
                    m_targets.RemoveAt(i);
                    continue;
                }

                // Example: damageInterval 0.5 with deltaTime 0.02 hits again after about 25 steps.
                // If no effect was accepted, the timer is 0 and the hit is retried on the next
                // step.
                if ((target.timer -= BattleUpdater.deltaTime) <= 0)
                {
                    target.timer = ProcessTarget(target.targetObject);
                }

                ++i;
            }
        }

        private bool Contains(TargetObject targetObject)
        {
            for (int i = 0; i < m_targets.Count; ++i)
            {
                if (m_targets[i].targetObject == targetObject)
                    return true;
            }
            return false;
        }

        private void OnContactEnter(Collider other)
        {
            var targetObject = other.GetComponent<TargetObject>();

            if (null == targetObject || !other.gameObject.activeInHierarchy)
                return;

            // check relation of owner and target
            if (targetObject.RelationWith((int)camp, (int)(proto.BattleCamp.BattleCamp_Self | proto.BattleCamp.BattleCamp_Partner)))
                return;

            // Each target is tracked at most once, so entering again while tracked causes no extra
            // hit.
            if (!Contains(targetObject))
            {
                m_targets.Add(new Target(ProcessTarget(targetObject), targetObject));
            }
        }

        private void OnContactExit(Collider other)
        {
            var targetObject = other.GetComponent<TargetObject>();

            if (null != targetObject)
            {
                for (int i = 0; i < m_targets.Count; ++i)
                {
                    if (m_targets[i].targetObject == targetObject)
                    {
                        // Only the first match is removed, which is enough because Contains
                        // prevents duplicates.
                        m_targets.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        private void OnColliderDisable()
        {
            m_targets.Clear();
        }

        private float ProcessTarget(TargetObject targetObject)
        {
            Vector3 hitVector = targetObject.position - contactCollider.transform.position;

            // New effect instances are created for every hit. The target counts as hit if it
            // accepted at least one of them.
            bool targetAccepted = false;
            for (int i = 0; i < skillEffects.Count; ++i)
            {
                var skillEffect = DorneLix.Evteno.SkillEffect.EffectBase.CreateEffect(skillEffects[i]);
                if (null != skillEffect)
                {
                    // combatBase comes from Initialize and must be set before any contact is
                    // processed.
                    skillEffect.ctx.Capture(rig.syncObject, (int)camp, combatBase.attr, hitVector);
                    targetAccepted |= targetObject.Accept(skillEffect);
                }
            }
            return targetAccepted ? nextDamageTime : 0f;
        }

        public override void Initialize()
        {
            base.Initialize();
            combatBase = rig.FindWidget<CombatBase>();
        }

        protected override void DeserializeGlobal(ProtoBuf.IExtensible mh)
        {
            var data = (swc.WidgetMeleeHit)mh;
            damageInterval = data.damage_interval;
            skillEffects.Clear();
            skillEffects.AddRange(data.skill_effects);
        }
    }
}
