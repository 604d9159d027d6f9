/*
 * Holds a character's hp, sp, revive count and status flags, and turns hp crossing zero into death
 * or revival. Skill effects reach it through the handlers set up in Awake. In multiplayer only the
 * master object changes hp and sp through the setters and Inc/Dec methods, writing the result into
 * a MSG_CC_SyncStatus message. Other copies take the values in ApplySyncStatus through
 * SetHp/SetSp, so the die and revive transitions also run there. Each flag is a counter, so
 * overlapping effects can set the same flag. Its change handler fires only when the flag turns on
 * or off.
 */
using proto;
using UnityEngine;
using System;
using DorneLix.Evteno.Sync;
using DorneLix.UI;
using DorneLix.Evteno.Motion;
using DorneLix.Util;

namespace DorneLix.Evteno
{
	/// <summary>
	/// The required AOStatus stores the hp/sp values that the properties below read and write.
	/// </summary>
	[RequireComponent(typeof(AOStatus))]
	public class CharacterStatus : CharacterComponent
	{
        public enum Flag
        {
            Blink,
            WindWalk,
            Invincible,             // Ignore any damage
            StrikeIntoAirInvincible,    // Ignore damage caused by StrikeIntoAIr
            Blocking,
            Silence,
            Stealth,
            ShieldBashing,
            Underground,            // in underground
            // Status Effect
            Posion, Burn, Blind, Paralyze, Freeze, Slow, Weak, Coma, Wound, Lethal,
            // The base the effect runner adds an effect's debuffType to (debuff 0 is Posion).
            Mute = Posion,
        }
        /// <summary>
        /// Mute aliases Posion and adds no slot, so flagCount is Lethal + 1 and every flag, the
        /// alias included, is a valid index into flags and mOnFlagChanged.
        /// </summary>
        public const int flagCount = (int)CharacterStatus.Flag.Lethal + 1;
        /// <summary>
        /// Inclusive range of the status-effect flags, from Posion through Lethal.
        /// </summary>
        public const int debuffStart = (int)Flag.Posion;
        public const int debuffEnd = (int)Flag.Lethal;

        delegate void OnFlagChanged(bool val);
        /// <summary>
        /// One optional callback per flag, called with the new state only when GetFlag changes.
        /// </summary>
        private OnFlagChanged[] mOnFlagChanged = new OnFlagChanged[flagCount];
        
		/// <summary>
		/// Handlers and the flag array are created once per instance. COnDespawned zeroes the array
		/// instead of replacing it.
		/// </summary>
		public CharacterStatus ()
		{	
            InitFlagHandlers();
            flags = new int[flagCount];
		}

        public static Flag ToFlag(string s)
        {
            return EnumCvt<Flag>.Get(s);
        }

        public AOStatus.Value GetStatus(Status v)
        {
            return aoStatus.values[(int)v];
        }

        /// <summary>
        /// Forwards to the AOStatus value for that status, so event subscriptions are kept per
        /// status.
        /// </summary>
        public void Subscribe(Status s, StatusEvent statusEvent, int percentage, AOStatus.OnStatusEventD onEvent, int triggerCount = -1)
        {
            aoStatus.values[(int)s].Subscribe(statusEvent, percentage, onEvent, triggerCount);
        }

        public void Unsubscribe(Status s, StatusEvent statusEvent, int percentage, AOStatus.OnStatusEventD onEvent)
        {
            aoStatus.values[(int)s].Unsubscribe(statusEvent, percentage, onEvent);
        }

        private bool mPeace;
        private int mReviveCount;
        private int m_cachedLayer;
        private TopMark mSilenceMark;
        private Stub mSyncStatus;

        public AOStatus aoStatus { get; private set; }
        public string characterName { get; private set; }
        public float strikeFactor { get; private set; }
        /// <summary>
        /// Reference counts, not booleans: a flag is on while its count is above zero.
        /// </summary>
        public int[] flags { get; private set; }

        public bool alive
        {
            // Any hp of zero or below counts as dead.
            get { return hp > 0; }
        }

        public bool invincible
        {
            get { return GetFlag(Flag.Invincible); }
        }

        public bool underground
        {
            get { return GetFlag(Flag.Underground); }
        }

        public bool peace
        {
            get { return mPeace; }
            set 
            { 
                // Entering peace cancels the current motion, and ControllerSystem skips input
                // updates while peace is on.
                mPeace = value; 
                if (value)
                {
                    character.motion.CancelMotion(false);
                }
            }
        }

        public int reviveCount
        {
            get { return mReviveCount; }
            set 
            {
                mReviveCount = value;
                // Only the master copy publishes the new count. A plain local set on a non-master
                // copy is not sent.
                if (multiplayer && character.syncObject.isMasterObject)
                {
                    syncStatus.revive_count = value;
                }
            }
        }

        public override void Awake()
        {
            // Runs before the handlers are set up, so in multiplayer the sync stub exists before
            // any effect can change hp or sp.
            RegisterSync();
            if (null != character)
            {
                // For AddHP, AddSP and DecHP the first delegate applies the amount only when the
                // effect is instant. The second applies it on every call and returns true.
                character.targetObject.Handler<SkillEffect.AddHP>().Setup(
                    e => { if (e.instant) { IncHp(e.Amount(character), e.ctx.targetObject); } },
                    e => { IncHp(e.Amount(character), e.ctx.targetObject); return true; });
                character.targetObject.Handler<SkillEffect.AddSP>().Setup(
                    e => { if (e.instant) { IncSp(e.Amount(character)); } },
                    e => { IncSp(e.Amount(character)); return true; });
                character.targetObject.Handler<SkillEffect.DecHP>().Setup(
                    e => { if (e.instant) { DecHp(e.Amount(character), e.ctx.targetObject); } },
                    e => { DecHp(e.Amount(character), e.ctx.targetObject); return true; });
                // The removal delegate sets the opposite value, so the counter in SetFlag is
                // balanced again when the effect ends.
                character.targetObject.Handler<SkillEffect.SetStatusFlag>().Setup(
                    e => SetFlag(e.flag, e.value), null, e => SetFlag(e.flag, !e.value));
                character.targetObject.Handler<SkillEffect.Stealth>().Setup(
                    e => SetFlag(Flag.Stealth, true), null, e => SetFlag(Flag.Stealth, false));
                character.targetObject.Handler<SkillEffect.Dizzy>().Setup(
                    e => character.action.React(MotionType.Dizzy, null), null,
                    e => character.motion.CancelMotion(MotionType.Dizzy));
                // Keeps the effect so that ReviveOnDead can use it. Removal clears it only if it
                // is still the same effect, so a newer Revive effect is not dropped.
                character.targetObject.Handler<SkillEffect.Revive>().Setup(
                    e => { mRevive = e; character.events.Subscribe(CharacterEvents.Event.OnDead, ReviveOnDead); }, null,
                    e => { if (mRevive == e) mRevive = null; character.events.Unsubscribe(CharacterEvents.Event.OnDead, ReviveOnDead); });
            }
        }

        public override void CAwake()
        {
            // Looked up lazily; RequireComponent guarantees it exists.
            if (null == aoStatus)
            {
                aoStatus = GetComponent<AOStatus>();
            }
            characterName = ccfg.name;
            strikeFactor = ccfg.strikeFactor;
            // Resets hp to the configured starting value each time the character is initialised.
            aoStatus.Init(ccfg.initHP);
        }

        public override void COnDespawned()
        {
            // Clears state tied to one spawn. aoStatus is kept, and CAwake initialises it again.
            characterName = null;
            strikeFactor = 0.0f;
            Array.Clear(flags, 0, flags.Length);
            mReviveCount = 0;
            mPeace = false;

            // The Silence mark would otherwise outlive the flag, because zeroing flags does not
            // run the change handlers.
            if (null != mSilenceMark)
            {
                mSilenceMark.Destroy();
                mSilenceMark = null;
            }
        }

        public int hp
        {
            get { return aoStatus.hp; }
            set 
            {
                // On a non-master copy the assignment is silently ignored; hp there changes only
                // through ApplySyncStatus.
                if ((!multiplayer) || (character.syncObject.isMasterObject))
                {
                    SetHp(value, null); 
                }
            }
        }

        public void DecHp(int delta, TargetObject attacker = null)
        {
            // The sign of delta is ignored, so DecHp(-50) and DecHp(50) both subtract 50.
            ModifyHp(-Mathf.Abs(delta), attacker);
        }

        public void IncHp(int delta, TargetObject healer = null)
        {
            ModifyHp(Mathf.Abs(delta), healer);
        }

		private void Update ()
		{
		    // Puts a dead character into the Die motion if it is not in it, which also covers hp
		    // reaching zero or below outside SetHp's exact-zero check.
		    if ((hp <= 0) && 
                (character.motion.type != MotionType.Die))
            {
                int index = character.action.ReactionRTIndex(MotionType.Die, 0);
                character.motion.DirectTransit(index, 1.0f);
            }
		}

        private void ModifyHp(int delta, TargetObject cause)
        {
            if ((!multiplayer) || (character.syncObject.isMasterObject))
            {
                // The cause is passed on so that a death here can credit the killer through
                // OnKill.
                SetHp(aoStatus.hp + delta, cause);

                if (multiplayer)
                {
                    syncStatus.hp = aoStatus.hp;
                    // The cause is sent only when it has a sync id; otherwise the message keeps
                    // whatever cause it already holds.
                    if ((null != cause) && (null != cause.syncObject))
                    {
                        syncStatus.cause = cause.syncObject.id;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the value with no master check, so both the local path (ModifyHp) and the network
        /// path (ApplySyncStatus) use it.
        /// </summary>
        public void SetHp(int value, TargetObject cause)
        {
            int oldHp = aoStatus.hp;
            aoStatus.hp = value;

            // Revives only from exactly 0, for example 0 to 300. Dying needs a change from above 0
            // to exactly 0.
            if ((oldHp == 0) && (aoStatus.hp > 0))
            {
                // Do revive
                int resIndex = character.action.BehaviourRTIndex(MotionType.Idle, 0);
                character.motion.DirectTransit(resIndex, 1.0f);

                character.events.Fire(CharacterEvents.Event.OnRevive);
            }
            else if ((oldHp > 0) && (aoStatus.hp == 0))
            {
                // Do die
                Parameter param = Parameter.Alloc();
                // Passes the killer to the Die motion as its TargetObject parameter; it may be
                // null.
                param.Add(Parameter.Name.TargetObject, cause);
                int resIndex = character.action.ReactionRTIndex(MotionType.Die, 0);
                character.motion.DirectTransit(resIndex, 1.0f, false, param);

                if ((null != cause) && (null != cause.character))
                {
                    // The killer's own events receive OnKill with this character as the victim.
                    cause.character.events.Fire(CharacterEvents.Event.OnKill, character.targetObject);
                }
            }
        }

        public int sp
        {
            get { return aoStatus.sp; }
            set 
            {
                // Same master-only rule as hp.
                if ((!multiplayer) || (character.syncObject.isMasterObject))
                {
                    SetSp(value); 
                }
            }
        }

        public void DecSp(int delta)
        {
            ModifySp(-Mathf.Abs(delta));
        }

        public void IncSp(int delta)
        {
            ModifySp(Mathf.Abs(delta));
        }

        private void ModifySp(int delta)
        {
            if ((!multiplayer) || (character.syncObject.isMasterObject))
            {
                // Adds to the current sp with no limit check in this code; the result is whatever
                // AOStatus stores.
                SetSp(aoStatus.sp + delta);

                if (multiplayer)
                {
                    syncStatus.sp = aoStatus.sp;
                }    
            }
        }

        public void SetSp(int value)
        {
            aoStatus.sp = value;
        }

        public void Suicide()
        {
            // Twice the Health attribute, for example Health 500 gives 1000. It goes through
            // Damage, so the hit effects and the hp change apply as for any damage, but with no
            // attacker and no stiff reaction.
            int damage = character.attr.GetAttr(Attr.Health) * 2;
            Damage(null, damage, false, Vector3.zero);
        }

        public void Damage(TargetObject attacker, int damage, bool causeStiff, Vector3 direction)
        {
            // Zero or negative damage does nothing at all: no hp change, flash, shake or aggro.
            if (damage <= 0) { return; }

            DecHp(damage, attacker);
            // Camera Shake
            if (QualityManager.Instance.cameraShakeInBattle && CameraSystem.Instance.IsLookingAt(character) && BattlefieldManager.Instance.stageType != StageType.Coliseum)
            {
                CameraSystem.Instance.shake.Shake();
            }
            
            character.effects.Twinkle(CharacterEffects.TwinkleColor.White);

            // The hit reaction is checked after hp has dropped, so a killing blow plays no
            // TakeHit.
            if (alive)
            {
                if (causeStiff && (!underground))
                {   // Do Stiff Reaction
                    Parameter param = Parameter.Alloc();
                    // Reverses the incoming direction, so the reaction faces back toward where the
                    // hit came from.
                    param.Add(Parameter.Name.Direction, (-direction).normalized);
                    character.action.React(MotionType.TakeHit, param);
                }
            }

            if (null != attacker)
            {
                // Adds the damage dealt to the attacker's aggro on this character.
                character.aggro.Add(attacker, damage);
            }
        }

        /// <summary>
        /// The Revive effect currently armed by the handler in Awake, or null.
        /// </summary>
        private SkillEffect.Revive mRevive;

        /// <summary>
        /// A revive effect that lasts over its receiver's death (it is not cleared then) brings
        /// it back once, with hp and sp as shares of their maximum.
        /// </summary>
        private void ReviveOnDead(TargetObject targetObject, int[] p)
        {
            // Takes the effect and clears the field before reviving, so one effect revives at most
            // once.
            SkillEffect.Revive e = mRevive;
            if (null == e)
            {
                return;
            }
            mRevive = null;
            // e.data.hp is a share of maximum health. For example, 0.3 with Health 1000 adds 300
            // hp.
            Revive(reviveCount, e.data.hp);
            // Replaces the full mana that Revive just granted. For example, 0.5 with Mana 200 sets
            // sp to 100.
            sp = (int)(e.data.sp * character.attr.GetAttr(Attr.Mana));
        }

        public void Revive()
        {
            Revive(reviveCount);
        }

        public void Revive(int count, float recoverHpRate = 1.0f)
        {
            // Goes through the reviveCount setter, so the master copy also publishes the count.
            reviveCount = count;
            // Adds to current hp, with the product truncated to int. From 0 hp this triggers
            // SetHp's revive branch.
            IncHp((int)(character.attr.GetAttr(Attr.Health) * recoverHpRate));
            IncSp(character.attr.GetAttr(Attr.Mana));
        }

        public void SetFlag(Flag f, bool val = true)
        {
            bool oldVal = GetFlag(f);
            // Each true adds 1 and each false removes 1, so two Stealth sources give a count of 2
            // and the flag stays on until both are removed.
            int val_count = flags[(int)f] + (val ? 1 : -1);
            if (val_count < 0)
            {
                // An extra clear is logged and ignored; the count stays at 0 and no handler fires.
                Debug.LogError(string.Format("flag value is below zero: {0} -> {1}", f, val_count));
            }
            else
            {
                flags[(int)f] = val_count;

                bool newVal = GetFlag(f);
                // Handlers see only on/off transitions, never count changes within the same state.
                if ((mOnFlagChanged[(int)f] != null) && (oldVal != newVal))
                {
                    mOnFlagChanged[(int)f](newVal);
                }
            }
        }

        public bool GetFlag(Flag f)
        {
            return flags[(int)f] > 0;
        }

        private void InitFlagHandlers()
        {
            mOnFlagChanged[(int)Flag.WindWalk] += this.OnWindWalk;
            mOnFlagChanged[(int)Flag.Blink] += this.OnBlink;
            mOnFlagChanged[(int)Flag.Blocking] += this.OnBlock;
            mOnFlagChanged[(int)Flag.Silence] += this.OnSilence;
            mOnFlagChanged[(int)Flag.Blind] += this.OnBlind;
            mOnFlagChanged[(int)Flag.Stealth] += this.OnStealth;
        }

        private void OnWindWalk(bool val)
        {
            if (val)
            {
                // Because the handler runs only on transitions, overlapping WindWalk effects do
                // not overwrite the saved layer.
                m_cachedLayer = character.layer;
                character.layer = Layers.PassY;
            }
            else
            {
                character.layer = m_cachedLayer;
            }
        }

        private void OnBlink(bool val)
        {
            for (int i = 0; i < character.renderers.Count; i++)
            {
                // Hides every renderer and the shadow while Blink is on.
                character.renderers[i].enabled = !val;
            }
            character.enableShadow = !val;
        }

        private void OnBlock(bool val)
        {
            if (val)
            {
                // Each new block starts with a budget equal to the Defence attribute and nothing
                // blocked yet. Turning the flag off leaves the values as they are.
                character.damage.blockTotalDamage = character.attr.GetAttr(Attr.Defence);
                character.damage.damageBlocked = 0.0f;
            }
        }

        private void OnSilence(bool val)
        {
            if (val)
            {
                // Shows a Silence mark at the character's focus, offset by its body radius plus
                // 0.4.
                mSilenceMark = TopMark.Create(TopMark.Type.Silence, character.focus, character.targetObject.bodyRadius + 0.4f, float.MaxValue);
            }
            else if (null != mSilenceMark)
            {
                mSilenceMark.Destroy();
                mSilenceMark = null;
            }
        }

        private void OnBlind(bool val)
        {
            // Only the character the camera follows changes the camera distance limit and the
            // DarkLight overlay.
            if (CameraSystem.Instance.IsLookingAt(character))
            {
                CameraSystem.Instance.axis.manual.restrictDistance = val;
                var darkLight = CameraSystem.Instance.GetComponent<DarkLight>();
                darkLight.enabled = val;
            }
        }

        private void OnStealth(bool val)
        {
            // Stealth and Blink both switch the same shadow setting, so whichever changes last
            // decides it.
            character.enableShadow = ! val;
        }

        private MSG_CC_SyncStatus syncStatus
        {
            // Null outside multiplayer, because RegisterSync creates the stub only in multiplayer.
            get { return mSyncStatus.Message<MSG_CC_SyncStatus>(); }
        }

        private void RegisterSync()
        {
            if ((multiplayer) && (null != character))
            {
                mSyncStatus = character.syncObject.RegisterSync<MSG_CC_SyncStatus>(ApplySyncStatus, SyncStatus);
            }
        }

        /// <summary>
        /// Builds a full snapshot of hp, sp and revive count; the cause is not included.
        /// </summary>
        private ProtoBuf.IExtensible SyncStatus()
        {
            MSG_CC_SyncStatus message = new MSG_CC_SyncStatus();
            message.hp = hp;
            message.sp = sp;
            message.revive_count = reviveCount;
            return message;
        }

        private void ApplySyncStatus(ProtoBuf.IExtensible message)
        {
            MSG_CC_SyncStatus status = (MSG_CC_SyncStatus)message;

            TargetObject cause = null;
            if (status.causeSpecified)
            {
                // An id that no longer resolves leaves the cause null.
                SyncObject syncObject = SyncObjectSystem.Instance.Find(status.cause);
                if (null != syncObject)
                {
                    cause = syncObject.targetObject;
                }
            }

            if (status.hpSpecified)
            {
                // SetHp runs the revive and die transitions on this copy as well.
                SetHp(status.hp, cause);
            }

            if (status.spSpecified)
            {
                SetSp(status.sp);
            }

            if (status.revive_countSpecified)
            {
                // Written to the field directly so that the setter does not send the value back
                // out.
                mReviveCount = status.revive_count;
            }
        }
	}
}
