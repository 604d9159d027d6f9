/*
 * Combo decides once per node whether to chain into the next combo motion. Start records the
 * attack start time, clears the decision flags and copies the skill level into CastingComboLevel.
 * Once the motion reaches the Act phase, Update fixes the decision by setting pinned. It counts as
 * a combo when no motion is already cached and the skill system's comboTimestamp falls after
 * atkStartTime and no later than now. On a combo it caches the next node by index and finishes
 * this one. End fires OnComboInterrupted when the chain does not continue.
 */
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class Combo : MotionNode.Component {
        public delegate void ComboD();

        public float atkStartTime;

        public bool pinned;
        public bool combo;

        /// <summary>
        /// Index passed to character.motion.Node; -1 means this is the last link and no chaining
        /// occurs.
        /// </summary>
        int mNextComboMotionIndex;

        TargetObject mCurrentTarget;

        public Combo() {
        }

        public void Init(int nextComboMotionIndex) {
            this.mNextComboMotionIndex = nextComboMotionIndex;
        }

        public override void Start() {
            atkStartTime = BattleUpdater.time;
            this.pinned = false;
            this.combo = false;
            character.attr.SetBaseAttr(Attr.CastingComboLevel, skill.level);
            mCurrentTarget = this.selectedTarget;
        }

        public override void Update() {
            if (character.controller.runningAI) {
                // For AI control, a missing, inactive or disabled target fixes the decision as "no
                // combo" before the Act phase is reached.
                if (null == mCurrentTarget ||
                    !mCurrentTarget.gameObject.activeInHierarchy ||
                    !mCurrentTarget.enabled) {
                    this.pinned = true;
                    this.combo = false;
                }
            }

            if (motionType == MotionType.Combo && motionPhase >= MotionPhase.Act) {
                if (!this.pinned) {
                    if (character.motion.hasCachedMotion) {
                        // A motion that is already cached takes priority, so no combo is chained.
                        this.combo = false;
                    } else {
                        float atkEndTime = BattleUpdater.time;
                        float comboTimestamp = skill.skillSystem.comboTimestamp;
                        // The input must fall in (atkStartTime, now]; an input exactly at
                        // atkStartTime does not count.
                        this.combo = comboTimestamp > atkStartTime && comboTimestamp <= atkEndTime;
                    }
                    this.pinned = true;
                }

                // This check runs every frame after the decision; finished ends this node so that
                // the cached node can follow.
                if (combo && mNextComboMotionIndex != -1) {
                    var speedFactor = skill == null ? 1.0f : skill.speedFactor;
                    character.motion.CachingNode(character.motion.Node(mNextComboMotionIndex), speedFactor);
                    node.finished = true;
                }
            }
        }

        public override void End(MotionNode next) {
            if (null == next ||
                next.motionType != MotionType.Combo ||
                mNextComboMotionIndex == -1) {

                mCurrentTarget = null;

                // The event is suppressed while the character is despawning.
                if (!character.despawning)
                    character.events.Fire(CharacterEvents.Event.OnComboInterrupted);
            }
        }
    }
}
