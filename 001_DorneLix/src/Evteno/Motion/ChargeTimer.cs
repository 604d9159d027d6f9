/*
 * ChargeTimer keeps charge visuals and sounds in step with the character's shared
 * skill.chargeTimer. Start spawns the looping charging effect for the current level. Update
 * advances the timer, and when the level changes it swaps in the next level's loop and plays the
 * one-shot charged effect for the level just completed. End resets the timer and removes the loop
 * unless the next node is Charge or ChargeMove. In that case it hands its effect and sound handles
 * to the next node's ChargeTimer, so the loop carries on across nodes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class ChargeTimer : MotionNode.Component {
        public List<Data> data = new List<Data>();

        /// <summary>
        /// Handles to the looping charging effect and sound; -1 means none is playing.
        /// </summary>
        private int vfx = -1;
        private int chargingSfx = -1;

        public ChargeTimer() { }

        public override void InitFromTable(int tableID) {
            data.Clear();

            var d = TableManager.Instance.motion_charge_timer_.GetRecord(tableID);
            if (d == null) {
                // A missing record leaves data empty, so no effects spawn at any level.
                return;
            }
            
            for (int i = 0; i < d.data.Count; ++i) {
                var one = d.data[i];
                data.Add(new Data(one));
            }
        }

        public override void Start() {
			// false keeps any handles handed over by the previous charge node instead of
			// restarting the loop.
			SpawnChargingEffect(false);
		}

        public override void Update() {
            var ct = character.skill.chargeTimer;
            // The level is read before Update so that a level-up during this frame can be
            // detected.
            int oldLevel = ct.level;
            character.skill.chargeTimer.Update(character, nodeSpeed);

            if (ct.level != oldLevel) {
                SpawnChargingEffect(true);
                SpawnChargedEffect();
            }
        }

        public override void End(MotionNode next) {
            if (null == next || (
                next.motionType != MotionType.Charge &&
                next.motionType != MotionType.ChargeMove)) {
                character.skill.chargeTimer.Reset();
                RemoveChargingEffect();
            }
            else if (!ReferenceEquals(node, next)) {
                var ct = next.GetNodeComponent<ChargeTimer>();
                ct.vfx = vfx;
                ct.chargingSfx = chargingSfx;
                // Cleared so that this instance can no longer remove effects that now belong to
                // the next node.
                vfx = chargingSfx = -1;
            }
        }

        private void SpawnChargingEffect(bool replace) {
            // the effect was spawned and not wanna replace.
            // do nothing but return.
            if ((vfx != -1 || chargingSfx != -1) && !replace)
                return;

            RemoveChargingEffect();

            var ct = character.skill.chargeTimer;
            // Levels past the end of data have no charging entry, so the loop just removed is not
            // replaced.
            if (ct.level >= data.Count) {
                return;
            }

            // A negative id in the table means that level has no charging effect or sound.
            if (vfx == -1 && data[ct.level].chargingEffect >= 0) {
                vfx = character.effects.Add(data[ct.level].chargingEffect, nodeSpeed);
            }
			if (chargingSfx == -1 && data[ct.level].chargingSound >= 0)
				chargingSfx = SfxManager.Instance.Add(data[ct.level].chargingSound);
		}

		private void RemoveChargingEffect() {
            if (vfx != -1) {
                character.effects.Remove(vfx);
                vfx = -1;
            }

            if (chargingSfx != -1) {
                SfxManager.Instance.Remove(chargingSfx);
                chargingSfx = -1;
            }
        }

		private void SpawnChargedEffect() {
            var ct = character.skill.chargeTimer;
            // The level that was just reached minus one is the level that finished; for example, a
            // step from 1 to 2 plays data[1]'s charged effect.
            int chargedLevel = ct.level - 1;
			if (chargedLevel < 0 || chargedLevel >= data.Count)
				return;

            if (data[chargedLevel].chargedEffect >= 0) {
                // The charged effect and sound are one-shots; no handle is kept, so
                // RemoveChargingEffect never stops them.
                character.effects.Add(data[chargedLevel].chargedEffect, nodeSpeed);
            }

            if (data[chargedLevel].chargedSound >= 0) {
                SfxManager.Instance.Add(data[chargedLevel].chargedSound);
            }
		}

        /// <summary>
        /// Builds a one-line debug text with the object name, charge level and percentage.
        /// </summary>
        IList<string> ShowLevel() {
            var list = new List<string>();
            list.Add(string.Format("[{0}] lv:{1} perc:{2}", character.gameObject.name,
                character.skill.chargeTimer.level, character.skill.chargeTimer.percentage));
            return list;
        }

        public class Data {
            public int chargingEffect;
            public int chargedEffect;
            public int chargingSound;
            public int chargedSound;
            public Data() {
            }
            public Data(table.ChargeTimerStruct.Data d) {
                chargingEffect = d.charging_effect;
                chargedEffect = d.charged_effect;
                chargingSound = d.charging_sound;
                chargedSound = d.charged_sound;
            }
        }
    }
}
