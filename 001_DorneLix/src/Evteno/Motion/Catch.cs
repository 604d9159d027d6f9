/*
 * Catch grabs a single character during a timed window and carries it until release. At startTime
 * a selector contact test runs, and the nested DetectConstraint takes the first character it
 * reports, storing it in mHasCaught and mCaughtTarget on the outer node through Cast<Catch>().
 * While a target is held and an attach point exists, Update warps the target onto that point every
 * frame, and each data entry applies effects and a sound at its own time. At endTime, or when the
 * node ends, EndAttach turns the target toward the catcher, sets it down near dropPosition and
 * gives it back its movement and control.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class Catch : MotionCheckpoint {
        /// <summary>
        /// Checkpoint times that ApplyData binds to StartAttach and EndAttach.
        /// </summary>
        public float startTime;
        public float endTime;
        public Selector selector;
        public bool drawSelector;
        public Transform attachPoint;
        /// <summary>
        /// Local offset whose y is always zero. At release it becomes a world point through
        /// transform.TransformPoint.
        /// </summary>
        public Vector3 dropPosition;

        public List<Data> data = new List<Data>();

        /// <summary>
        /// Bound to this node in Start, so Start must run before the StartAttach checkpoint fires.
        /// </summary>
        private DetectConstraint mDetect = new DetectConstraint();

        /// <summary>
        /// Set only by OnContact and cleared only by EndAttach. While it is non-null, Update keeps
        /// warping the target.
        /// </summary>
        private TargetObject mCaughtTarget;
        /// <summary>
        /// Once set, IsTarget rejects every other candidate. It is reset only at the next
        /// StartAttach, not when the target is released.
        /// </summary>
        private bool mHasCaught = false;

        public Catch() {
        }

        public override void InitFromTable(int tableID) {
            // Cleared first so that calling this again replaces the entries instead of appending
            // to them.
            data.Clear();

            var d = TableManager.Instance.motion_catch_.GetRecord(tableID);
            if (d == null) {
                Debug.LogError(string.Format("motion_catch record {0} is not found", tableID));
                return;
            }

            // When this yields null, OnContact does not freeze the target and Update does not
            // carry it, but effects and release still apply.
            attachPoint = character.attachpoints.Find(d.attach_point);
            selector = Selector.Create(d.selector);
            startTime = d.attach_start;
            endTime = d.attach_end;
            // The table gives two values, used as x and z; for example [1.5, 2] becomes (1.5, 0,
            // 2).
            dropPosition = new Vector3(d.drop_position[0], 0.0f, d.drop_position[1]);

            for (int i = 0; i < d.data.Count; ++i) {
                var item = d.data[i];
                data.Add(new Data(item.hit_sound, item.time, item.effect));
            }

            ApplyData();
        }

        public void ApplyData() {
            // Clearing first lets ApplyData be called again after data is edited without
            // registering the checkpoints twice.
            ClearCheckpoints();
            Add(startTime, new OnTriggerD(StartAttach));
            for (int i = 0; i < data.Count; ++i) {
                // A copy per iteration, so each delegate keeps its own index instead of sharing
                // the loop variable.
                int idx = i;
                Add(data[i].triggerTime, delegate(float dt) {
                    ApplyEffect(idx);
                });
            }
            Add(endTime, new OnTriggerD(EndAttach));
        }

        public override void OnDrawGizmosSelected() {
            if (selector != null && drawSelector)
                selector.OnDrawGizmosSelected(transform, -1.0f);
        }

        /// <summary>
        /// Runs at a data entry's trigger time. The sound plays only when a target is held, because
        /// of the early return.
        /// </summary>
        private void ApplyEffect(int index) {
            // skip apply effect if nothing captured.
            if (null == mCaughtTarget) {
                return;
            }
            for (int i = 0; i < data[index].effects.Count; ++i) {
                // Ids that CreateEffect turns into null are skipped, and the remaining effects are
                // still applied.
                var fx = SkillEffect.EffectBase.CreateEffect(data[index].effects[i]);
                if (fx == null) {
                    continue;
                }

                // The effect context records this character and skill as its source before the
                // target accepts it.
                fx.ctx.Capture(character, skill);
                mCaughtTarget.Accept(fx);
            }

            SfxManager.Instance.Add(data[index].sound);
        }

        private void StartAttach(float deltaTime) {
            // Clears the previous catch so that IsTarget accepts a new character in this window.
            mHasCaught = false;

            selector.speed = nodeSpeed;
            TargetObjectSystem.Instance.Contact(
                selector, mDetect,
                transform, null, -1.0f);
        }

        /// <summary>
        /// Called by the endTime checkpoint and again by End. Because mCaughtTarget is cleared, the
        /// second call does nothing.
        /// </summary>
        private void EndAttach(float deltaTime = 0.0f) {
            if (null != mCaughtTarget) {
                var target = mCaughtTarget.character;
                var dir = character.position - target.position;
                // y is zeroed so the target turns only around the vertical axis to face the
                // catcher.
                dir.y = 0;
                target.cachedTransform.rotation = Quaternion.LookRotation(dir);

                Vector3 p = transform.TransformPoint(dropPosition);
                // The target is first warped to touching distance in front of the catcher; with
                // body radii 0.5 and 0.4 that is 0.9 units along forward.
                Vector3 frontPosition = character.position + character.forward * (movementSystem.bodyRadius + target.movement.bodyRadius);
                target.movement.Warp(frontPosition);
                target.movement.controller.enabled = true;
                // The controller is re-enabled before Move, so the step from the front spot to the
                // drop point is a controller move rather than a warp.
                target.movement.controller.Move(p - frontPosition);
                mCaughtTarget.character.movement.enabled = true;
                // Ends the Dizzy reaction that OnContact started.
                mCaughtTarget.character.motion.CancelMotion(MotionType.Dizzy);
                mCaughtTarget.character.controller.enabled = true;
                mCaughtTarget = null;
            }
        }

        public override void Start() {
            base.Start();
            mDetect.Init(this);
        }

        public override void Update() {
            base.Update();

            if (null != mCaughtTarget && attachPoint != null) {
                mCaughtTarget.character.movement.Warp(attachPoint.position, attachPoint.rotation);
            }
        }

        public override void End(MotionNode next) {
            base.End(next);
            // Releases the target even if the node ends before the endTime checkpoint, so it is
            // not left frozen.
            EndAttach();
        }

        public class Data {
            public int sound;
            public float triggerTime;
            public List<int> effects = new List<int>();
            public Data() {
            }
            public Data(int sound, float triggerTime, List<int> effects) {
                this.triggerTime = triggerTime;
                this.sound = sound;
                this.effects = effects;
            }
        }

        private class DetectConstraint : MotionNodeDetectConstraint {
            public override bool IsTarget(TargetObject target) {
                return !Cast<Catch>().mHasCaught && null != target.character;
            }
            public override void OnContact(TargetObject targetObject, object context) {
                var node = Cast<Catch>();
                node.mHasCaught = true;
                node.mCaughtTarget = targetObject;

                // The target is frozen and made dizzy only when it will be carried by an attach
                // point.
                if (null != node.attachPoint) {
                    var target = node.mCaughtTarget.character;
                    target.motion.CancelMotion(false);
                    target.action.React(MotionType.Dizzy, null);
                    target.controller.enabled = false;
                    target.movement.enabled = false;
                    target.movement.controller.enabled = false;
                }
            }
        }
    }
}
