/*
 * Spawns bullets on targets detected at scheduled times during a motion. InitFromTable loads rows
 * of time, bullet id and selector, and ApplyData adds one checkpoint per row. Each checkpoint
 * hands the row's selector and the row itself, as context, to TargetObjectSystem.Contact. For
 * every target found, the nested DetectConstraint looks up the row's index and fills RangedWeapon
 * parameters with the skill, target relation, that index and the captured attributes. It then
 * creates the bullet one unit above the target. Start binds the constraint to this component.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.RW;

namespace DorneLix.Evteno.Motion
{
    public sealed class StrikePoints : MotionCheckpoint
    {
        public class Data
        {
            public float time;          // timepoint
            public int bulletId;
            public Selector selector;   // detect data
            public bool draw;           // draw in editor

            public Data() { }
            public Data(float time, int bulletId, int selectorId)
            {
                this.time = time;
                this.bulletId = bulletId;
                this.selector = Selector.Create(selectorId);
            }
        }

        public List<Data> data = new List<Data>();

        /// <summary>
        /// A single instance serves every row; Start binds it so OnContact can Cast back to this
        /// component.
        /// </summary>
        private DetectConstraint mDetect = new DetectConstraint();

        public override void InitFromTable(int tableID)
        {
            // Cleared before the lookup, so a missing record leaves data empty.
            data.Clear();

            // argument checking
            var record = TableManager.Instance.motion_strike_points_.GetRecord(tableID);
            if (record == null)
            {
                UnityEngine.Debug.LogError(string.Format("motion_strike_points_ record {0} is not found", tableID));
                return;
            }

            for (int i = 0; i < record.data.Count; ++i)
            {
                var item = record.data[i];
                data.Add(new Data(item.time, item.bullet_id, item.selector_id));
            }

            ApplyData();
        }

        public override void Start()
        {
            base.Start();

            mDetect.Init(this);
        }

        public void ApplyData()
        {
            ClearCheckpoints();

            for (int i = 0; i < data.Count; ++i)
            {
                int index = i;
                // The index is copied so each delegate captures its own row.
                Add(data[i].time, delegate(float dt) { OnContact(index); });
            }
        }

        private void OnContact(int index)
        {
            Selector s = data[index].selector;
            // The row's selector is reused, so its speed is refreshed from nodeSpeed on each
            // contact.
            s.speed = nodeSpeed;

            TargetObjectSystem.Instance.Contact(s, mDetect, transform, data[index]);
        }

        public override void OnDrawGizmosSelected()
        {
            for (int i = 0; i < data.Count; ++i)
            {
                if (data[i].draw && data[i].selector != null)
                {
                    data[i].selector.OnDrawGizmosSelected(transform);
                }
            }
        }

        private class DetectConstraint : MotionNodeDetectConstraint
        {
            public override bool IsTarget(TargetObject target)
            {
                // Accepts every candidate; only the selector's own test limits the targets.
                return true;
            }

            public override void OnContact(TargetObject targetObject, object context)
            {
                Data origin = (Data)context;

                StrikePoints owner = this.Cast<StrikePoints>();
                var args = RangedWeapon.Parameters.Alloc();

                args.skill = owner.skill;
                args.testRelation = owner.skill.targetRelation;
                // The row's position in data, found by reference, becomes the effect index.
                args.effectIndex = owner.data.IndexOf(origin);
				owner.character.attr.aoAttr.Capture(args.attr);

                // The bullet is created at the target's position raised by one unit on y, aimed at
                // that same target.
                RangedWeapon.Create(origin.bulletId, owner.character.syncObject, targetObject,
                                     targetObject.position + new Vector3(0f, 1f, 0f), args);
            }
        }
    }
}
