/*
 * Fires bullets at scheduled times during a motion. InitFromTable resolves the fire point attach
 * point and loads rows of time, rotation and bullet id, then ApplyData schedules one checkpoint
 * per row. At each checkpoint, Fire raises OnRangedFire and sends the skill's direct effects for
 * that row index. It then fills RangedWeapon parameters with the skill, target relation, rotation,
 * index and the character's current attributes. Finally it creates the bullet at the fire point
 * toward the selected target.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.RW;

namespace DorneLix.Evteno.Motion
{
    public sealed class RangedFire : MotionCheckpoint
    {
        public class Data
        {
            public float time = 0f;
            public float forwardRotation = 0f;      // 以角色正前方为准, 逆时针为正
            public int bulletId;

            public Data() { }
            public Data(float time, float forwardRotation, int bulletId)
            {
                this.time = time;
                this.forwardRotation = forwardRotation;
                this.bulletId = bulletId;
            }
        }

        public List<Data> data = new List<Data>();
        /// <summary>
        /// Resolved from the character's attach points in InitFromTable, and read on every Fire.
        /// </summary>
        private Transform mFirePoint;

        // 这个类的逻辑比较简单, 直接开火, 不另开发
        // 用Hierarchy模式开发的话, 需写并应用一大堆大同小异的结构数据, 太累
        // 真要写大量子功能的话还是用Component模式比较好, 逐步Append, 不用全部做完
        public override void InitFromTable(int tableID)
        {
            var record = TableManager.Instance.motion_ranged_fire_.GetRecord(tableID);
            if (record == null)
            {
                UnityEngine.Debug.LogError(string.Format("motion_ranged_fire record {0} is not found", tableID));
                return;
            }

            mFirePoint = character.attachpoints.Find(record.fire_point);
            if (mFirePoint == null)
            {
                UnityEngine.Debug.LogError(string.Format("find fire_point error => {0}/{1}", transform.name, record.fire_point));
                return;
            }

            // Rows are replaced only after both the record and the fire point have been found.
            data.Clear();
            for (int i = 0; i < record.data.Count; ++i)
            {
                var item = record.data[i];
                data.Add(new Data(item.time, item.forward_rotation, item.bullet_id));
            }

            ApplyData();
        }

        public void ApplyData()
        {
            ClearCheckpoints();

            for (int i = 0; i < data.Count; ++i)
            {
                // Copied so each delegate captures its own row index rather than the shared loop
                // variable.
                int index = i;
                Add(data[i].time, delegate(float dt) { Fire(index); });
            }
        }

        private void Fire(int index)
        {
            var d = data[index];

            character.events.Fire(CharacterEvents.Event.OnRangedFire);

            ApplyEffect.SendEffectsDirectly(skill, index);

            // args
            var args = RangedWeapon.Parameters.Alloc();
            args.skill = skill;
            args.testRelation = skill.targetRelation;
            args.forwardRotation = d.forwardRotation;
            args.effectIndex = index;
            // Captures the character's attributes into the parameters at the moment of firing.
            character.attr.aoAttr.Capture(args.attr);

            // The bullet starts at the fire point, with selectedTarget as its target and the
            // character's sync object as its owner.
            RangedWeapon.Create(d.bulletId, character.syncObject, selectedTarget, mFirePoint.position, args);
        }
    }
}
