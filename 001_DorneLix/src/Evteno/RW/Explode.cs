/*
 * A ranged-weapon processor that spawns weapon id at this weapon's position, passing on its
 * shooter, target, parameters and velocity. It does so each time the trigger fires and, if
 * enabled, when the weapon is destroyed other than by a hit.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Evteno.RW
{
    public class Explode : Processor
    {
        public int id;
        public bool explodeWhenDestroyed;

        public override void InitData(List<int> processorParams)
        {
            // Two params in this order: the weapon id, then a nonzero flag for exploding on
            // destroy; Export writes them back as id|flag.
            id = processorParams[0];
            explodeWhenDestroyed = processorParams[1] != 0;
        }

        public override void Init()
        {
            trigger.onTrigger += (TargetObject t) =>
            {
                DoExplode();
            };

            rangedWeapon.onDestroy += OnWeaponDestroy;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}", id, explodeWhenDestroyed?1:0);
        }

        void OnWeaponDestroy(bool destroyOnHit)
        {
            if (!destroyOnHit && explodeWhenDestroyed)
            {
                DoExplode();
            }
        }

        void DoExplode()
        {
            if (valid)
            {
                // The new weapon gets its own parameters object from Alloc, filled from this
                // weapon's by Copy.
                var mp = RangedWeapon.Parameters.Alloc();
                mp.Copy(rangedWeapon.parameters);
                var w = RangedWeapon.Create(
                    id, rangedWeapon.shooter, rangedWeapon.target,
                    rangedWeapon.cachedTransform.position, mp);
                if (null != w)
                {
                    w.trajectory.velocity = rangedWeapon.trajectory.velocity;
                }
            }
        }
    }
}
