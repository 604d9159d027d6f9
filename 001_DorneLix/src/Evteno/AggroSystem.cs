namespace DorneLix.Evteno
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Who a character is angry at (field "aggro"). Every hit or hostile effect adds aggro toward
    /// its source; aggroList is kept highest value first, so its first entry is the character's
    /// most aggressive target. Entries whose target object is gone are dropped on the next
    /// update, and a banned target gets no aggro until Clear.
    /// </summary>
    public class AggroSystem : CharacterComponent
    {
        public class Aggro
        {
            public TargetObject targetObject;
            public float val;

            public bool activeSelf
            {
                get { return null != targetObject && targetObject.gameObject.activeSelf && targetObject.enabled; }
            }
        }

        private List<Aggro> mAggroList = new List<Aggro>();
        private HashSet<TargetObject> mBanned = new HashSet<TargetObject>();

        private static readonly System.Comparison<Aggro> sByValue = (l, r) => r.val.CompareTo(l.val);

        public List<Aggro> aggroList
        {
            get { return mAggroList; }
        }

        /// <summary>
        /// Adds value toward target. Unless raw is set, the value is scaled by the source's
        /// AggroScale attribute. The character's own target object and banned targets are ignored.
        /// </summary>
        public void Add(TargetObject target, float value, bool raw = false)
        {
            if (null == target || target == character.targetObject || mBanned.Contains(target))
            {
                return;
            }

            if (!raw && null != target.character)
            {
                value *= target.character.attr.GetFloatAttr(Attr.AggroScale);
            }

            Aggro aggro = Find(target);
            if (null == aggro)
            {
                aggro = new Aggro { targetObject = target, val = 0f };
                mAggroList.Add(aggro);
            }
            aggro.val += value;
            mAggroList.Sort(sByValue);
        }

        public bool Contains(TargetObject target)
        {
            return null != Find(target);
        }

        /// <summary>
        /// Forgets target and refuses any more aggro toward it until Clear.
        /// </summary>
        public void Ban(TargetObject target)
        {
            if (null == target)
            {
                return;
            }
            mBanned.Add(target);
            mAggroList.RemoveAll(a => a.targetObject == target);
        }

        public void Clear()
        {
            mAggroList.Clear();
            mBanned.Clear();
        }

        private Aggro Find(TargetObject target)
        {
            for (int i = 0; i < mAggroList.Count; ++i)
            {
                if (mAggroList[i].targetObject == target)
                {
                    return mAggroList[i];
                }
            }
            return null;
        }

        public override void Awake()
        {
            // A taunt adds its value, unscaled, toward its caster.
            if (null != character)
            {
                character.targetObject.Handler<SkillEffect.Taunt>().Setup(
                    e => Add(e.ctx.targetObject, e.value, true));
            }
        }

        public override void CFixedUpdate()
        {
            // Targets that were despawned or destroyed leave the list.
            mAggroList.RemoveAll(a => null == a.targetObject || !a.targetObject.gameObject.activeInHierarchy);
        }

        public override void COnDespawned()
        {
            Clear();
        }
    }
}
