/*
 * Effect spawns visual effects at set times during a node. Entries with interval 0 become one-shot
 * checkpoints whose handles go into mAliveFxs. Entries with a positive interval repeat from Update
 * each time their timer reaches the interval, and they are not tracked. When the node ends, each
 * tracked effect is either detached to keep playing or removed. The enabled flag gates both
 * spawning paths.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class Effect : MotionCheckpoint {
        public List<Data> data = new List<Data>();

        public bool enabled = true;

        struct AliveFx {
            public int fx;
            public bool detachWhenMotionEnd;
        }

        /// <summary>
        /// Only checkpoint-spawned effects, cleared in End after each has been detached or removed.
        /// </summary>
        List<AliveFx> mAliveFxs = new List<AliveFx>();

        public Effect() {
        }

        public override void InitFromTable(int tableID) {
            data.Clear();
            mAliveFxs.Clear();

            table.EffectRecord d = TableManager.Instance.motion_effect_.GetRecord(tableID);
            if (d == null) {
                Debug.LogError(string.Format("motion_effect record {0} is not found", tableID));
                return;
            }

            for (int i = 0; i < d.data.Count; ++i) {
                table.EffectStruct.Data item = d.data[i];
                data.Add(new Data(item, character));
            }

            ApplyData();
        }

        public override void Update() {
            base.Update();

            if (!enabled)
                return;

            for (int i = 0; i < data.Count; ++i) {
                if (data[i].interval > 0) {
                    Data d = data[i];
                    // Data is a class, so the timer lives on the entry; with interval 0.5 an
                    // effect spawns every 0.5 seconds of BattleUpdater time.
                    if ((d.timer += BattleUpdater.deltaTime) >= data[i].interval) {
                        character.effects.Add(data[i].id, nodeSpeed);

                        this.data[i].timer = 0f;
                    }
                }
            }
        }

        public override void End(MotionNode next) {
            base.End(next);

            for (int i = 0; i < mAliveFxs.Count; ++i) {
                AliveFx af = mAliveFxs[i];
                // Detaching applies only if the flag is set and the node finished or reached
                // Recover; an interrupted node removes the effect.
                if ((node.finished || motionPhase == MotionPhase.Recover) &&
                    af.detachWhenMotionEnd) {
                    character.effects.Detach(af.fx);
                }
                else {
                    character.effects.Remove(af.fx);
                }
            }
            mAliveFxs.Clear();
        }

        public void ApplyData() {
            ClearCheckpoints();

            for (int d = 0; d < data.Count; ++d) {
                // Only zero-interval entries are scheduled; a negative interval is neither
                // scheduled here nor repeated in Update.
                if (data[d].interval == 0.0f) {
                    int index = d;
                    Add(data[d].time, delegate(float dt) {
                        Spawn(index);
                    });
                }
            }
        }

        private void Spawn(int index) {
            if (enabled) {
                int fx= character.effects.Add(data[index].id, nodeSpeed);
                // -1 means no effect was created, so nothing is tracked.
                if (fx != -1) {
                    AliveFx af;
                    af.fx = fx;
                    af.detachWhenMotionEnd = data[index].detachWhenMotionEnd;
                    mAliveFxs.Add(af);
                }
            }
        }

        public class Data {
            public float time;
            public bool detachWhenMotionEnd;
            public float interval;
            public int id;
            public float timer;
            public Data() {
            }
            public Data(table.EffectStruct.Data d, Character character) {
                this.time = d.time;
                // Any non-zero table value means true.
                this.detachWhenMotionEnd = !(0 == d.detach_when_motion_end);
                this.interval = d.interval;
                this.id = d.id;
            }
        }
    }
}
