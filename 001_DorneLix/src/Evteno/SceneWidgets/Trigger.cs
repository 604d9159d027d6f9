/*
 * Scene widget that fires OnTrigger on its rig when a collider with an accepted tag enters. It
 * fires at most once per timeInterval of BattleUpdater.time. The time gate is reset on each
 * enable. Saving writes the interval, the tags, the collider's index in colliderTypes and that
 * shape's parameters. Loading replaces the collider when the stored type differs and then applies
 * the shape values. The collider must be exactly a sphere, capsule or box collider, or saving
 * throws.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Trigger")]
    public class Trigger : Widget
    {
        /// <summary>
        /// An empty list accepts no collider, so the trigger never fires.
        /// </summary>
        public List<string> acceptableTags = new List<string>();
        public float timeInterval;
        float m_triggeredTime;

        public override Rig.Event[] emitEvents { get { return s_emitEvent; }}

        private bool AcceptTag(Collider other)
        {
            for (int i = 0; i < acceptableTags.Count; ++i)
            {
                if (other.CompareTag(acceptableTags[i]))
                    return true;
            }

            return false;
        }

        void OnEnable()
        {
            // Setting it to -timeInterval lets the first entry through: with interval 2 at time 0,
            // 0 - (-2) = 2 is not below 2.
            m_triggeredTime = -timeInterval;
        }

        void OnTriggerEnter(Collider other)
        {
            if (!AcceptTag(other))
                return;

            // Triggered at 10 with interval 2, an entry at 11.5 gives 1.5 and is ignored, while
            // one at 12 fires. A rejected entry does not restart the interval.
            if(BattleUpdater.time - m_triggeredTime < timeInterval)
                return;

            m_triggeredTime = BattleUpdater.time;

            // The entering GameObject is passed as the event's first parameter.
            rig.Fire(Rig.Event.OnTrigger, other.gameObject);
        }

#region editor
        protected override IExtensible SerializeData()
        {
            var t = new swc.WidgetTrigger();
            
            t.time_interval = timeInterval;
            for (int i = 0; i < acceptableTags.Count; ++i)
                t.acceptable_tags.Add(acceptableTags[i]);

            t.collider_type = colliderType;

            if (collider is SphereCollider)
            {
                var sc = (SphereCollider)collider;
                t.center = new proto.V3(){ x = sc.center.x, y = sc.center.y, z = sc.center.z };
                t.radius = sc.radius;
            }
            else if (collider is CapsuleCollider)
            {
                var cc = (CapsuleCollider)collider;
                t.center = new proto.V3(){ x = cc.center.x, y = cc.center.y, z = cc.center.z };
                t.radius = cc.radius;
                t.height = cc.height;
                t.direction = cc.direction;
            }
            else if (collider is BoxCollider)
            {
                var bc = (BoxCollider)collider;
                t.center = new proto.V3(){ x = bc.center.x, y = bc.center.y, z = bc.center.z };
                t.size = new proto.V3(){ x = bc.size.x, y = bc.size.y, z = bc.size.z };
            }

            return t;
        }

        /// <summary>
        /// The position in this array is the stored collider_type value, so its order is part of
        /// the saved format.
        /// </summary>
        public static  Type[] colliderTypes = new Type[] {typeof (SphereCollider), typeof (CapsuleCollider), typeof (BoxCollider)};
        static Rig.Event[] s_emitEvent = new Rig.Event[] {Rig.Event.OnTrigger};

        /// <summary>
        /// Matches the exact runtime type, so a subclass of these colliders is rejected with an
        /// exception, as is a missing collider.
        /// </summary>
        private int colliderType
        {
            get
            {
                if (null == collider)
                    throw new Exception("Trigger must have a collider, add one");

                for (int i = 0; i < colliderTypes.Length; ++i)
                {
                    if (colliderTypes[i] == collider.GetType())
                        return i;
                }

                throw new Exception(string.Format("{0} is not a valid collider for Trigger",
                                                  collider.GetType().Name));
            }
        }

        protected override void DeserializeData(IExtensible d)
        {
            var td = (swc.WidgetTrigger)d;
            timeInterval = td.time_interval;

            acceptableTags.Clear();
            for (int i = 0; i < td.acceptable_tags.Count; ++i)
                acceptableTags.Add(td.acceptable_tags[i]);

            // A stored collider_type outside 0 to 2 throws here before anything is changed.
            Type toCreate = colliderTypes[td.collider_type];
            
            Collider c;
            bool colliderChanged = null == collider || collider.GetType() != toCreate;
            if (colliderChanged)
            {
                if (null != collider)   
                    Destroy(collider);

                // Only a newly added collider is made a trigger; a reused one keeps its current
                // isTrigger setting.
                c = (Collider) gameObject.AddComponent(toCreate);
                c.isTrigger = true;
            }
            else
                c = collider;
            
            // Shape values come from c, which is the new or reused collider, not the component
            // being replaced.
            if (c is SphereCollider)
            {
                var sc = (SphereCollider)c;
                sc.center = new Vector3(td.center.x, td.center.y, td.center.z);
                sc.radius = td.radius;
            }
            else if (c is CapsuleCollider)
            {
                var cc = (CapsuleCollider)c;
                cc.center = new Vector3(td.center.x, td.center.y, td.center.z);
                cc.radius = td.radius;
                cc.height = td.height;
                cc.direction = td.direction;
            }
            else if (c is BoxCollider)
            {
                var bc = (BoxCollider)c;
                bc.center = new Vector3(td.center.x, td.center.y, td.center.z);
                bc.size = new Vector3(td.size.x, td.size.y, td.size.z);
            }
        }
#endregion
    }
}
