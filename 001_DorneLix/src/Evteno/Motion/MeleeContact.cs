/*
 * Schedules melee hit checks along a motion's timeline. InitFromTable loads table rows into data,
 * and ApplyData turns each row into a checkpoint at its time. When a checkpoint fires, it raises
 * OnMeleeContact, sends the skill's direct effects for that row index, and asks TargetObjectSystem
 * to detect targets with the row's selector. Each detected target comes back to the nested
 * DetectConstraint, which applies the skill to that target and plays the row's hit sound. Start
 * binds that constraint to this component.
 */
using System.Collections.Generic;

namespace DorneLix.Evteno.Motion
{
    public sealed class MeleeContact : MotionCheckpoint
    {
        /// <summary>
        /// A row's position in this list is the effect index passed to ApplyEffect, both when the
        /// contact starts and again for each target hit.
        /// </summary>
        public List<Data> data = new List<Data>();

        public class Data
        {
            public float time = 0f;             // timepoint
            public int hitSound;
            public Selector selector;            // detect data
            public bool draw = false;           // draw in editor

            public Data() { }
            public Data(float time, int hitSound, int selectorId)
            {
                this.time = time;
                this.hitSound = hitSound;
                this.selector = Selector.Create(selectorId);
            }
        }

        private class DetectConstraint : MotionNodeDetectConstraint
        {
            public override bool IsTarget(TargetObject target)
            {
                return true;
            }

            public override void OnContact(TargetObject targetObject, object context)
            {
                var mc = this.Cast<MeleeContact>();

                // A target tagged as a player, other player or monster triggers the camera strike,
                // but only while the camera is looking at this character.
                bool initiativeTarget = targetObject.CompareTag("Player") |
                    targetObject.CompareTag("OtherPlayer") | targetObject.CompareTag("Monster");

                if (initiativeTarget && CameraSystem.Instance.IsLookingAt(mc.character))
                {
                    CameraSystem.Instance.axis.strike.Set(0f, 1f);
                }

                Data data = (Data)context;
                // The context is the Data row that OnContact passed to Contact. IndexOf finds it
                // by reference, so the per-target index matches the index used by
                // SendEffectsDirectly.
                int index = mc.data.IndexOf(data);

                // The last argument is the vector from the character to the target.
                ApplyEffect.ProcessTarget(mc.skill, targetObject, index,
                                          targetObject.position - mc.character.position);

                SfxManager.Instance.Add(data.hitSound);
            }

            public override void OnContactFinish()
            {
                // 最后一次选择到的目标也算数
                character.events.Fire(CharacterEvents.Event.OnMeleeContactPass);
                // Both pass events fire once, when the whole contact pass ends rather than for
                // each target.
                character.events.Fire(CharacterEvents.Event.OnProcessTargetPass);
            }
        }

        private DetectConstraint mDetect = new DetectConstraint();

        public override void InitFromTable(int tableID)
        {
            // Cleared before the lookup, so a missing record leaves data empty.
            data.Clear();

            // argument checking
            var record = TableManager.Instance.motion_melee_contact_.GetRecord(tableID);
            if(record == null)
            {
                UnityEngine.Debug.LogError(string.Format("motion_melee_contact record {0} is not found", tableID));
                return;
            }

            for(int i = 0; i < record.data.Count; ++i)
            {
                data.Add(new Data(record.data[i].time, record.data[i].hit_sound, record.data[i].selector_id));
            }

            ApplyData();
        }

        public override void Start()
        {
            base.Start();

            // Binds the shared constraint to this component, so its OnContact can Cast back to it
            // for character, skill and data.
            mDetect.Init(this);
        }

        public void ApplyData()
        {
            // Clearing first lets ApplyData be called again after data changes without scheduling
            // duplicate contacts.
            ClearCheckpoints();

            for(int i = 0; i < data.Count; ++i)
            {
                // A for-loop variable is shared across iterations, so each delegate needs its own
                // copy to fire for its own row.
                int index = i;
                Add(data[i].time, delegate(float dt) { OnContact(index); });
            }
        }

        private void OnContact(int index)
        {
            Selector s = data[index].selector;
            // The selector object belongs to the row and is reused, so its speed is refreshed from
            // nodeSpeed on every contact.
            s.speed = nodeSpeed;

            character.events.Fire(CharacterEvents.Event.OnMeleeContact);
            ApplyEffect.SendEffectsDirectly(skill, index);

            // The row is passed as the context that DetectConstraint.OnContact casts back to Data.
            TargetObjectSystem.Instance.Contact(s, mDetect, transform, data[index]);
        }

        public override void OnDrawGizmosSelected()
        {
            for(int i = 0; i < data.Count; ++i)
            {
                // Gizmos are drawn only for rows flagged draw that have a selector.
                if(data[i].draw && data[i].selector != null)
                {
                    data[i].selector.OnDrawGizmosSelected(transform);
                }
            }
        }
    }
}
