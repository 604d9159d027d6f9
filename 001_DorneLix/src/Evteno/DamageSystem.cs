/*
 * Applies incoming Damage to one character: the calculator computes the raw numbers, then a fixed
 * chain of steps adjusts and applies them. In order, the attacker's damage effects scale the hit,
 * then a counter or the absorb pool may cancel it and blocking may reduce it. Stiffness is rolled
 * next, assistant-versus-rig hits are capped, and the result is applied with its events before
 * leech and strike back act. Skill effects registered in Awake feed the absorb pool, the active
 * damage effects and the counter state that these steps read.
 */
using DorneLix.Evteno.SkillEffect;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    [RequireComponent(typeof(AODmgCalc))]
    public class DamageSystem : CharacterComponent
    {
        private delegate void ProcessDamage(Damage e);

        private AODmgCalc mDmgCalc;

        /// <summary>
        /// The steps run in this order for every hit, and each reads dmg, edmg and totalDamage as
        /// left by the ones before it.
        /// </summary>
        private List<ProcessDamage> mProcessors;

        public float backstabAngle = 45f;
        public float blockAngle = 120f;

        public int absorbTotalDamage
        {
            get { return character.attr.GetAttr(Attr.AbsorbDamage); }
            set { character.attr.SetBaseAttr(Attr.AbsorbDamage, value); }
        }

        /// <summary>
        /// blockTotalDamage is the most damage blocking can take; damageBlocked counts what it has
        /// taken so far.
        /// </summary>
        public float blockTotalDamage { get; set; }
        public float damageBlocked { get; set; }
        public float blockRate { get { return character.attr.GetFloatAttr(Attr.BlockRate); } }

        public proto.ElementType eleType { get { return mDmgCalc.eleType; } }
        public float bs { get { return mDmgCalc.bs; } }
        public float crt { get { return mDmgCalc.crt; } }
        public float bns { get { return mDmgCalc.bns; } }

        public float dmg { get { return mDmgCalc.dmg; } set { mDmgCalc.dmg = value; } }
        public float edmg { get { return mDmgCalc.edmg; } set { mDmgCalc.edmg = value; } }

        public float totalDamage { get { return mDmgCalc.totalDamage; } }

        public bool absorb { get; private set; }
        public bool stiff { get; private set; }
        public bool counter { get; set; }

        public void Suicide()
        {
            character.status.Suicide();
        }

        public override void Awake()
        {
            if(null != character)
            {
                mDmgCalc = GetComponent<AODmgCalc>();

                mProcessors = new List<ProcessDamage>();
                // AttackerRevise comes first so absorption and blocking see the scaled hit; Stiff
                // follows Block because Block may already set stiff.
                mProcessors.Add(AttackerRevise);
                mProcessors.Add(AbsorbDamage);
                mProcessors.Add(Block);
                mProcessors.Add(Stiff);
                mProcessors.Add(AsstCalibrate);
                mProcessors.Add(ApplyDamage);
                mProcessors.Add(Rebound);

                // StartDamage applies instant damage at once through UpdateDamage; other damage is
                // left to the second callback, UpdateDamage itself.
                character.targetObject.Handler<Damage>().Setup(
                    StartDamage, UpdateDamage, null);
                // The shield fills the absorb pool; what is left of it goes when the shield ends.
                character.targetObject.Handler<SkillEffect.AbsorbDamage>().Setup(
                    e => absorbTotalDamage += e.Amount(character), null, e => absorbTotalDamage = 0);
                // The effects on the damage this character deals (Leech, SetDamageBy*) or takes
                // (StrikeBack) count while they last; a counter takes the next count hits.
                character.targetObject.Handler<SkillEffect.Leech>().Setup(e => mDamageEffects.Add(e), null, e => mDamageEffects.Remove(e));
                character.targetObject.Handler<SkillEffect.SetDamageByFlag>().Setup(e => mDamageEffects.Add(e), null, e => mDamageEffects.Remove(e));
                character.targetObject.Handler<SkillEffect.SetDamageByDistance>().Setup(e => mDamageEffects.Add(e), null, e => mDamageEffects.Remove(e));
                character.targetObject.Handler<SkillEffect.StrikeBack>().Setup(e => mDamageEffects.Add(e), null, e => mDamageEffects.Remove(e));
                character.targetObject.Handler<SkillEffect.Counter>().Setup(
                    e => { mCounter = e; mCounterLeft = e.data.count; counter = mCounterLeft > 0; }, null,
                    e => { if (mCounter == e) { mCounter = null; counter = false; } });
            }
        }

        public override void CAwake()
        {
            mDmgCalc.Init(backstabAngle);
        }

        public override void COnDespawned()
        {
            // Clears the blocking totals, the per-hit flags, the active damage effects and the
            // counter when the character is despawned.
            blockTotalDamage = 0f;
            damageBlocked = 0f;

            absorb = false;
            stiff = false;
            counter = false;
            mDamageEffects.Clear();
            mCounter = null;
        }

        void StartDamage(Damage e)
        {
            if (e.instant)
            {
                UpdateDamage(e);
            }
        }

        bool UpdateDamage(Damage e)
        {
            // absorb and stiff describe only the current hit, so they are reset before the steps
            // run.
            stiff = absorb = false;

            mDmgCalc.CalculateDamage(e, character.targetObject);

            for (int i = 0; i < mProcessors.Count; ++i)
            {
                mProcessors[i](e);
            }

            return true;
        }

        private void AbsorbDamage(Damage e)
        {
            // A pending counter cancels one positive hit outright and is then used up; a
            // counter effect cancels its count of hits, answering each with its effect.
            if (counter && totalDamage > 0)
            {
                edmg = dmg = 0f;
                // Example: a counter with count 2 cancels two positive hits as mCounterLeft goes
                // 2, 1, 0, and counter turns false on the second. If counter is set with no
                // counter effect, it cancels one hit and sends nothing.
                counter = null != mCounter && --mCounterLeft > 0;
                if (null != mCounter) Send(mCounter.data.effect, e.ctx.targetObject);
                return;
            }
            
            absorb = (absorbTotalDamage > 0);
            if (absorb)
            {
                // The whole hit is cancelled as long as the pool was positive, even if it held
                // less: a pool of 50 against 80 damage drops to 0 and the hit still does nothing.
                if ((absorbTotalDamage -= (int)totalDamage) < 0)
                {
                    absorbTotalDamage = 0;
                }
                edmg = dmg = 0f;
                character.indicator.Absorb();
            }
        }

        private void Block(Damage e)
        {
            // An absorbed hit is not blocked, and nothing is blocked unless the Blocking flag is
            // set.
            if (absorb || 
                false == character.status.GetFlag(CharacterStatus.Flag.Blocking))
            {
                return;
            }
            // Once the blocked total has passed the limit, blocking does nothing more until
            // damageBlocked is cleared.
            if (damageBlocked > blockTotalDamage)
            {
                return;
            }

            // The hit arrives from the opposite of its direction; with the default 120 degrees a
            // hit is blocked unless it comes from within 60 degrees of straight behind.
            float angle = Vector3.Angle(forward, -e.ctx.direction);
            if (angle <= blockAngle)
            {
                // The unreduced dmg is counted. The hit that pushes the total past the limit goes
                // through in full and makes the character stiff. Blocked hits keep 1 - blockRate
                // of dmg, so 0.3 leaves 70%, and edmg is untouched.
                damageBlocked += dmg;
                if (damageBlocked > blockTotalDamage)
                {
                    stiff = true;
                }
                else
                {
                    dmg *= 1f - blockRate;
                    character.indicator.Block();
                }
            }
        }

        private void Stiff(Damage e)
        {
            if (false == stiff && e.causeStiff)
            {
                // The chance of stiffness is the hit's share of Health: 200 damage against 1000
                // Health gives 20%, and a hit of Health or more is certain.
                float totalPercentage = totalDamage / character.attr.GetAttr(Attr.Health);
                if ( SRand.Range(0f, 1f) < totalPercentage )
                {
                    stiff = true;
                }
            }
        }

        private void AsstCalibrate(Damage e)
        {
            // Hits from an object tagged AtkRig on one tagged Asst are capped at 1 for each part.
            if (CompareTag("Asst") && e.ctx.CompareTag("AtkRig"))
            {
                dmg = Mathf.Min(dmg, 1f);
                edmg = Mathf.Min(edmg, 1f);
            }
        }

        private void ApplyDamage(Damage e)
        {
            // One of three effect ids is added according to whether bns is above, below or exactly
            // 1, and another is added when the hit reaches the current hp.
            if (bns > 1f) character.effects.Add(18, 1f);
            else if (bns < 1f) character.effects.Add(19, 1f);
            else character.effects.Add(17, 1f);

            if (character.status.hp <= (int)totalDamage)
            {
                character.effects.Add(20, 1f);
            }

            // Events fire before status.Damage, so the dead value in FireEvents is worked out from
            // the hp before this hit.
            FireEvents(e, crt > 0f, totalDamage);

            character.status.Damage(
                e.ctx.targetObject, (int)totalDamage, stiff, e.ctx.direction);

            mDmgCalc.AddDamageText(
                character.targetObject.camp, e.ctx.direction, e.lingerTime,
                character.indicator.floatingText, CompareTag("Monster"));

            SetLastDamageCast((int)dmg, e);

            // The sound plays only for lingering damage while the camera is looking at this
            // character.
            if(e.lingerTime > 0 && CameraSystem.Instance.IsLookingAt(character))
            {
                SfxManager.Instance.Add(5005);
            }

            AttackerGainSP(e);

            FireAttackerEvents(e, crt > 0f, totalDamage);
        }

        /// <summary>
        /// Damage effects active on this character; the attacker's list is read through its damage
        /// component in AttackerRevise and Rebound.
        /// </summary>
        private List<EffectBase> mDamageEffects = new List<EffectBase>();
        private SkillEffect.Counter mCounter;
        private int mCounterLeft;

        // The attacker's effects on the damage it deals: scaled by f against a receiver with the
        // flag, and by the distance factor between the two.
        private void AttackerRevise(Damage e)
        {
            Character c = e.ctx.character;
            if (null == c || null == c.damage)
            {
                return;
            }
            foreach (EffectBase fx in c.damage.mDamageEffects)
            {
                float f = 1f;
                // Factors multiply one after another, so two active factors of 0.5 leave a
                // quarter. A flag effect whose flag this character lacks uses 1, as do Leech and
                // StrikeBack.
                if (fx is SetDamageByFlag && character.status.GetFlag(((SetDamageByFlag)fx).flag))
                    f = ((SetDamageByFlag)fx).data.f;
                else if (fx is SetDamageByDistance)
                    f = ((SetDamageByDistance)fx).Factor(Vector3.Distance(c.position, character.position));
                dmg *= f;
                edmg *= f;
            }
        }

        // After the hit: the attacker's leech heals it by f times the damage; this character's
        // strike back takes f times the damage off the attacker and sends it its effect.
        private void Rebound(Damage e)
        {
            Character c = e.ctx.character;
            if (null == c || totalDamage <= 0f)
            {
                return;
            }
            foreach (EffectBase fx in c.damage.mDamageEffects)
            {
                // Example: leech f 0.2 with 150 damage heals the attacker 30; amounts are
                // truncated, so small products can come out as 0.
                if (fx is Leech) c.status.IncHp((int)(((Leech)fx).data.f * totalDamage), c.targetObject);
            }
            foreach (EffectBase fx in mDamageEffects)
            {
                if (!(fx is StrikeBack)) continue;
                c.status.DecHp((int)(((StrikeBack)fx).data.f * totalDamage), character.targetObject);
                Send(((StrikeBack)fx).data.effect, c.targetObject);
            }
        }

        // The effect id (none below 0) sent by this character to target.
        private void Send(int id, TargetObject target)
        {
            if (id < 0 || null == target) return;
            EffectBase fx = EffectBase.CreateEffect(id);
            if (null != fx) { fx.ctx.Capture(character); target.Accept(fx); }
        }

        private void FireEvents(Damage e, bool critical, float totalDamage)
        {
            // dead is 1 when this hit is at least the hp left.
            int dead = (character.status.hp > (int)totalDamage) ? 0 : 1;
            // The multiplier is passed as a whole percentage: 1.5 becomes 150, and fractions of a
            // percent are dropped.
            float percentage = e.damageMultiplier*100;
            character.events.Fire(CharacterEvents.Event.OnBeHit, e.ctx.targetObject, 
                (int)totalDamage, (int)percentage, dead);

            if (e.ctx.CompareTag("AtkRig"))
            {
                character.events.Fire(CharacterEvents.Event.OnBeHitByTrap, 
                    e.ctx.targetObject,
                    (int)totalDamage, (int)percentage, dead);
            }

            if (critical)
            {
                character.events.Fire(CharacterEvents.Event.OnBeCriticalHit, e.ctx.targetObject, 
                    (int)totalDamage, (int)percentage, dead);
            }
        }

        private void FireAttackerEvents(Damage e, bool critical, float totalDamage)
        {
            // Buff damage, and damage whose context reference is no longer intact, give the
            // attacker no events.
            if (e.isBuf || !e.ctx.referenceIntact)
            {
                return;
            }
            if (null != e.ctx.skill)
            {
                e.ctx.skill.FireOnHitEvent(character.targetObject, totalDamage);
            }
            if (critical && null != e.ctx.character)
            {
                e.ctx.character.events.Fire(CharacterEvents.Event.OnCriticalHit,
                    character.targetObject);
            }
        }

        private void AttackerGainSP(Damage e)
        {
            var c = e.ctx.character;
            if (null != c && e.gainSpFactor > 0f)
            {
                // SP gained is the hit's factor times the attacker's ManaRegen times this
                // character's GainSPScale: 0.5 × 20 × 1 gives 10, truncated to an int.
                float v = e.gainSpFactor * c.attr.GetAttr(Attr.ManaRegen) * 
                    character.attr.GetFloatAttr(Attr.GainSPScale);
                c.status.IncSp((int)v);
            }
        }

        private void SetLastDamageCast(int damage, Damage e)
        {
            Character c = e.ctx.character;
            if(null != c)
            {
                c.attr.SetBaseAttr(Attr.LastDamageCast, damage);
            }
        }
    }
}
