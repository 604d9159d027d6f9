/*
 * A ranged-weapon processor that, on each trigger hit while valid, hands the target either the
 * skill's effects or effects created here from a list of ids. It then tells the shooter's
 * character and plays the hit sound. The push direction is the weapon's flattened velocity,
 * replaced by a line to the target when the velocity is zero or fast enough to pass the target in
 * one physics step.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Evteno.RW
{
    public class ProcessTarget : Processor
    {
        public int hitSound;

        public override void InitData(List<int> processorParams)
        {
            // One parameter, the sound id, which Export writes back.
            hitSound = processorParams[0];
        }

        public override void Init()
        {
            trigger.onTrigger += OnHit;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}", hitSound);
        }

        private void OnHit(TargetObject target)
        {
            if (valid)
            {
                Vector3 velocity = Direction(
                    rangedWeapon.trajectory.velocity, target);

                if (null != skill)
                {
                    ApplyEffect.ProcessTarget(
                        skill, target, rangedWeapon.parameters.effectIndex,
                        velocity, rangedWeapon.parameters.attr);
                }
                else
                {
                    for (int i = 0; i < skillEffects.Count; ++i)
                    {
                        var effect = SkillEffect.EffectBase.CreateEffect(skillEffects[i]);
                        if (null != effect)
                        {

                            // Effect context comes from the shooter's TargetObject when there is
                            // one, otherwise from the shooter object with its camp and AOAttr.
                            if (null != rangedWeapon.shooterTargetObject)
                            {
                                effect.ctx.Capture(
                                        rangedWeapon.shooterTargetObject,
                                        rangedWeapon.parameters.attr,
                                        null,
                                        velocity);
                            }
                            else
                            {
                                effect.ctx.Capture(
                                    rangedWeapon.shooter, rangedWeapon.shooterCamp,
                                    rangedWeapon.shooter.GetComponent<AOAttr>(), velocity);
                            }

                            target.Accept(effect);
                        }
                    }
                }

                if (null != rangedWeapon.shooterTargetObject &&
                    null != rangedWeapon.shooterTargetObject.character)
                {
                    rangedWeapon.shooterTargetObject.character.events.Fire(
                        CharacterEvents.Event.OnProcessTargetPass);
                }

                SfxManager.Instance.Add(hitSound);
            }
        }

        private Vector3 Direction(Vector3 velocity, TargetObject target)
        {
            Vector3 v = velocity;
            if(null != target)
            {
                // A still weapon pushes along the line from itself to the target, and a too-fast
                // one along the line from the shooter.
                if(velocity == Vector3.zero)
                {
                    v = target.position - rangedWeapon.cachedTransform.position;
                }
                else if(TooFast(velocity, target))
                {
                    v = target.position - rangedWeapon.shooter.cachedTransform.position;
                }
            }
            // The push is horizontal and of unit length; a null target keeps the velocity's own
            // direction.
            v.y = 0;
            return v.normalized;
        }

        private bool TooFast(Vector3 velocity, TargetObject target)
        {
            // Too fast means covering the body radius plus 0.3 in one fixed step: radius 0.5 with
            // fixedDeltaTime 0.02 gives 40 units per second.
            float max = (target.bodyRadius + 0.3f) / Time.fixedDeltaTime;
            return velocity.magnitude >= max;
        }
    }
}
