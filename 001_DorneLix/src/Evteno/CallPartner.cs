/*
 * Lets a battle player call in one of their own heroes as a temporary assist partner, and tracks
 * that partner until it leaves. `Init` creates one `AsstProgram` slot and one cooldown entry for
 * each hero config. `Call` checks `CanCall`, spends the main hero's SP, picks a spot through
 * `JumpInPosition` and starts a free slot. Each frame, `Update` counts the cooldowns down and lets
 * each slot end its partner on timeout or death. In multiplayer, the controlling side writes into
 * sync stubs created by `RegisterSync`. Peers act on those messages in `SyncCallout` and
 * `SyncCalloutFinish`. `FullSync` and `ApplyFullSync` save and restore every active slot.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

using DorneLix.Evteno.Motion;
using DorneLix.Evteno.Sync;
using ProtoBuf;

namespace DorneLix.Evteno
{
	public class CallPartner : MonoBehaviour
	{
		/// <summary>
		/// One partner slot, with states None (free), Update (partner on the field, timer running)
		/// and Dispose (leaving). `Clear` always returns the slot to None.
		/// </summary>
		internal class AsstProgram
		{
			public enum State
			{
				None,
				Update,
				Dispose,
			}
			
			public Character partner;
			/// <summary>
			/// Seconds of field time left; the value comes from the assist skill record when the
			/// program starts.
			/// </summary>
			public float timeout;
			public bool isDead;
			public State state;
			private CallPartner mCallPartner;
			private SRoutine mDisposeRoutine;
			private table.BattleAsstSkillRecord mRecord;
			
			public AsstProgram(CallPartner callPartner)
			{
				mCallPartner = callPartner;
			}
			
			private BattlePlayer player { get { return mCallPartner.player; } }
			
			public void Start(Character partner, Vector3 jumpInPosition, Quaternion jumpInRotation)
			{
				this.partner = partner;
				// `SetupRecord` has to run before the timeout is read and before `JumpIn`, because
				// both the timeout and the buffs added in `JumpIn` come from `mRecord`.
				this.state = State.Update;
				SetupRecord();
				this.timeout = mRecord.timeout;
				this.isDead = false;

				JumpIn(jumpInPosition, jumpInRotation);
			}

			public void Update()
			{
				if (this.state == State.Update)
				{
					timeout -= BattleUpdater.deltaTime;
					if (timeout <= 0f || isDead)
					{
						// Only the side that controls the player ends the program. Elsewhere the
						// timer keeps running below zero until a `SyncCalloutFinish` message
						// arrives. In multiplayer, the hero index written here tells peers to
						// dispose the same partner.
						if (player.hasControl)
						{
							if (mCallPartner.multiplayer)
							{
								mCallPartner.syncCalloutFinish.hero_index = player.heros.IndexOf(partner);
							}
							
							Dispose();
						}
					}
				}
			}

			public void Dispose(bool now = false)
			{
				// A dead partner is always removed at once, without waiting for the leave
				// animation.
				now = now || isDead;

				if (null != partner)
				{
					state = State.Dispose;
					if (now)
					{
						partner.SetActive(false);
						player.State(partner, BattlePlayer.HeroState.Waiting);
						Clear();
					}
					else if (mDisposeRoutine == null)
					{
						mDisposeRoutine = BattleUpdater.StartRoutine(Disposing());
					}
				}
			}

			public void Cancel()
			{
				if(this.state != State.None)
				{
					// Only a slot that is already leaving has a routine to stop and a partner to
					// hide here.
					if(this.state == State.Dispose)
					{
						BattleUpdater.StopRoutine(ref mDisposeRoutine);
						partner.SetActive(false);
					}
					player.State(partner, BattlePlayer.HeroState.Waiting);
					Clear();
				}
			}

			public void Clear()
			{
				// Removes the buffs before `mRecord` is set to null below, because `RemoveBufs`
				// reads the record.
				if(null != partner) 
				{
					partner.events.Unsubscribe(CharacterEvents.Event.OnDead, PartnerDead);
					RemoveBufs();
					partner = null;
				}
				this.timeout = 0f;
				this.isDead = false;
				this.state = State.None;
				BattleUpdater.StopRoutine(ref mDisposeRoutine);
				mRecord = null;
			}

			public proto.BattlePlayer.Callout FullSync()
			{
				// A free slot returns null. `CallPartner.FullSync` only collects slots that are
				// not free, so it never adds a null.
				if(state != State.None)
				{
					proto.BattlePlayer.Callout sync = new proto.BattlePlayer.Callout();
					sync.hero_index = player.heros.IndexOf(partner);
					sync.timeout = this.timeout;
					sync.is_dead = this.isDead;
					sync.state = (int)this.state;
					return sync;
				}

				return null;
			}

			/// <summary>
			/// Restores a slot from a snapshot without running `JumpIn`, so the partner is not
			/// warped, activated or buffed again here. A snapshot in the Dispose state starts
			/// leaving straight away, and if `is_dead` is set it disposes at once.
			/// </summary>
			public void FullSync(proto.BattlePlayer.Callout sync)
			{
				partner = player.heros[sync.hero_index];
				SetupRecord();
				this.timeout = sync.timeout;
				this.isDead = sync.is_dead;
				this.state = (State)sync.state;

				if(state == State.Dispose)
				{
					Dispose();
				}
				else
				{
					partner.events.Subscribe(CharacterEvents.Event.OnDead, PartnerDead);
				}
			}
			
			private void SetupRecord()
			{
				// The level is `fixedLevel` when that is positive, otherwise the partner's own
				// assist level. For example, with `fixedLevel` 0 and assist level 3, the key is
				// built from the hero id and 3.
				table.HeroRecord heroRecord = player.heroConfigs[player.heros.IndexOf(partner)].heroRecord;
				int level = (mCallPartner.fixedLevel <= 0) ? partner.skill.asstLevel : mCallPartner.fixedLevel;
				int key = DorneLix.TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, level);
				mRecord = TableManager.Instance.battle_asst_skill_.GetRecord(key);
			}

			private IEnumerator Disposing()
			{
				// disposing at the end of an anim
				MotionNode motionNode = partner.motion.currentNode;
				// If a one-shot animation is playing, waits for it to finish before switching out,
				// so the partner does not leave in the middle of an action.
				if(motionNode != null && motionNode.anim.wrapMode == WrapMode.Once)
				{
					while(motionNode.watcher.state == MotionWatcher.State.Running)
					{
						yield return null;
					}
				}
				
				int index = partner.action.ReactionRTIndex(MotionType.SwitchOut, 0);
				partner.motion.DirectTransit(index, 1f);

				motionNode = partner.motion.GetMotionNode(MotionType.SwitchOut);
				// Waits only if the returned node really is the SwitchOut node. It waits until
				// that animation stops running or its normalized time reaches 1.
				if(motionNode.motionType == MotionType.SwitchOut)
				{
					while(motionNode.watcher.state == MotionWatcher.State.Running && motionNode.anim.nlzTime < 1f)
					{
						yield return null;
					}
				}

				partner.SetActive(false);
				player.State(partner, BattlePlayer.HeroState.Waiting);
				Clear();
			}

			private void JumpIn(Vector3 jumpInPosition, Quaternion jumpInRotation)
			{
				partner.movement.Warp(jumpInPosition, jumpInRotation);
				// Marks the hero as a Callout before activating it. Subscribing to OnDead lets the
				// next `Update` see a death and end the program.
				player.State(partner, BattlePlayer.HeroState.Callout);
				partner.SetActive(true);
				partner.action.React(MotionType.SwitchIn);
				partner.effects.Add(7, 1f);
				partner.events.Subscribe(CharacterEvents.Event.OnDead, PartnerDead);

				AddBufs();
				partner.events.Fire(CharacterEvents.Event.OnAsstJumpIn, partner.targetObject);
			}

			private void AddBufs()
			{
				ApplyEffect.SendEffectsDirectly(mRecord.add_bufs, partner);
			}

			private void RemoveBufs()
			{
				// Removes the buffs listed in the record from every hero of the player, not only
				// from the partner.
				for(int i = 0, iEnd = player.heros.Count; i < iEnd; ++i)
				{
					Character hero = player.heros[i];
					for(int j = 0, jEnd = mRecord.remove_bufs.Count; j < jEnd; ++j)
					{
						int buff = mRecord.remove_bufs[j];
						hero.targetObject.ers.Remove(buff);
					}
				}
			}

			private void PartnerDead(TargetObject targetObject, int[] p)
			{
				isDead = true;
			}
		} // class AsstProgram
		/// <summary>
		/// `CanCall` also returns false with `None` when the index is out of range, the player has
		/// no control, or no slot is free.
		/// </summary>
		public enum CallFailedReson { None, Cooldown, AlreadyOut, Dead, AsstSkillNotOpened, NotEngouhSP, RestrictedStatus }

		/// <summary>
		/// When positive, this level replaces each hero's own assist level in every skill-record
		/// lookup.
		/// </summary>
		public int fixedLevel;
		private BattlePlayer mPlayer;
		private JumpInPosition mJip = new JumpInPosition();
		private AsstProgram[] mAProgs;
		/// <summary>
		/// Seconds of cooldown left for each hero index; `Update` counts them down and clamps them
		/// at zero.
		/// </summary>
		private float[] mCooldown;

		private DorneLix.Evteno.Sync.Stub mSyncCallout;
		private DorneLix.Evteno.Sync.Stub mSyncCalloutFinish;

		private BattlePlayer player { get { return mPlayer; } }
		public bool multiplayer { get { return mPlayer.multiplayer; } }

		public void Init(BattlePlayer player)
		{
			this.mPlayer = player;
			// One slot for each hero config, so every hero could be out at the same time.
			mAProgs = new CallPartner.AsstProgram[mPlayer.heroConfigs.Count];
			for(int i = 0; i < mAProgs.Length; ++i)
				mAProgs[i] = new CallPartner.AsstProgram(this);

			mCooldown = new float[mPlayer.heroConfigs.Count];
		}

		public void CD(int index, out float timeleft, out float perc)
		{
			// These defaults are returned for a bad index, a missing record or a record with no
			// cooldown.
			timeleft = float.PositiveInfinity;
			perc = 1f;
			
			if(index >= 0 && index < player.heros.Count)
			{
				Character hero = player.heros[index];
				table.HeroRecord heroRecord = player.heroConfigs[index].heroRecord;
				int level = fixedLevel <= 0 ? hero.skill.asstLevel : fixedLevel;
				int key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, level);
				table.BattleAsstSkillRecord record = TableManager.Instance.battle_asst_skill_.GetRecord(key);

				if(record != null && record.cd > 0f)
				{
					timeleft = mCooldown[index];
					// The fraction of the cooldown still left. For example, with a cd of 10 and 4
					// seconds remaining, `perc` is 0.4.
					perc = timeleft / record.cd;
				}
			}
		}
		
		public bool CanCall(int index, out CallFailedReson reason)
		{
			reason = CallFailedReson.None;
			if(index < 0 || index >= player.heros.Count || !player.hasControl)
				return false;

			// Checks that a slot is free before the per-hero checks run.
			AsstProgram asstProgram = Next();
			if(asstProgram == null)
				return false;

			if(mCooldown[index] > 0f)
			{
				reason = CallFailedReson.Cooldown;
				return false;
			}

			Character hero = player.heros[index];
			if(!hero.status.alive)
			{
				reason = CallFailedReson.Dead;
				return false;
			}

			// Character is on the battle field
			if(player.State(index) != BattlePlayer.HeroState.Waiting)
			{
				reason = CallFailedReson.AlreadyOut;
				return false;
			}

			// The restricted-status check tests whether the main hero, not the called hero, can
			// move into the CallAsst motion. The SP check below also uses the main hero.
			if(!player.hero.motion.TransitionTest(MotionType.CallAsst, true))
			{
				reason = CallFailedReson.RestrictedStatus;
				return false;
			}

			table.HeroRecord heroRecord = player.heroConfigs[index].heroRecord;
			int level = fixedLevel <= 0 ? hero.skill.asstLevel : fixedLevel;
			int key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, level);
			table.BattleAsstSkillRecord record = TableManager.Instance.battle_asst_skill_.GetRecord(key);
			if(record == null)
			{
				reason = CallFailedReson.AsstSkillNotOpened;
				return false;
			}

			if(record.consume_sp > player.hero.status.sp)
			{
				reason = CallFailedReson.NotEngouhSP;
				return false;
			}
			
			return true;
		}
		
		public bool Call(int index)
		{
			CallFailedReson reason;
			if(!CanCall(index, out reason))
				return false;
			
			Character hero = player.heros[index];
			table.HeroRecord heroRecord = player.heroConfigs[index].heroRecord;
			int level = fixedLevel <= 0 ? hero.skill.asstLevel : fixedLevel;
			int key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, level);
			table.BattleAsstSkillRecord record = TableManager.Instance.battle_asst_skill_.GetRecord(key);
			
			// `CanCall` has already checked that the record exists and that the main hero has
			// enough SP, so neither can fail here.
			player.hero.status.DecSp(record.consume_sp);

			
			// `Init` and `Finish` wrap the single position probe so that every call starts with
			// all four directions unprobed.
			mJip.Init(player.hero);
			Vector3 jumpInPos = mJip.NextPosition(hero);
			Quaternion jumpInRot = player.hero.rotation;
			// `CanCall` just found a free slot, so `Next` returns that same slot here.
			AsstProgram asstProgram = Next();
			asstProgram.Start(hero, jumpInPos, jumpInRot);
			mJip.Finish();
			
			mCooldown[index] = record.cd;

			if (multiplayer)
			{
				syncCallout.hero_index = index;
				syncCallout.position = CharacterUtil.ConvertVector(jumpInPos);
				// Only the yaw is sent; `SyncCallout` rebuilds the rotation from that yaw alone.
				syncCallout.rotation = jumpInRot.eulerAngles.y;
			}

			return true;
		}
		
		public void Cancel(Character partner)
		{
			AsstProgram ap = Array.Find(mAProgs, (v) => { return v.partner == partner; });
			// The state check skips free slots, which also hold a null partner.
			if(ap != null && ap.state != AsstProgram.State.None)
			{
				ap.Cancel();
			}
		}
		
		public void DisposeAll()
		{
			for(int i = 0; i < mAProgs.Length; ++i)
				mAProgs[i].Dispose(true);
		}

		public void PartnersInField(List<Character> list)
		{
			for(int i = 0; i < mAProgs.Length; ++i)
			{
				AsstProgram ap = mAProgs[i];
				if(ap.state == AsstProgram.State.Update && null != ap.partner)
				{
					list.Add(ap.partner);
				}
			}
		}

		private AsstProgram Next()
		{
			// Returns the first free slot, or null when every slot is in use.
			for(int i = 0; i < mAProgs.Length; ++i)
			{
				if(mAProgs[i].state == AsstProgram.State.None)
				{
					return mAProgs[i];
				}
			}

			return null;
		}

		private void Update()
		{
			for(int i = 0; i < mCooldown.Length; ++i)
				mCooldown[i] = Mathf.Max(0, mCooldown[i] - BattleUpdater.deltaTime);

			for(int i = 0; i < mAProgs.Length; ++i)
			{
				mAProgs[i].Update();
			}
		}

		/// <summary>
		/// These read the messages held by the stubs, so `RegisterSync` must have been called
		/// before any multiplayer `Call` or `Update` writes to them.
		/// </summary>
		private proto.MSG_CC_SyncCallout syncCallout { get { return mSyncCallout.Message<proto.MSG_CC_SyncCallout>(); } }
		private proto.MSG_CC_SyncCalloutFinish syncCalloutFinish { get { return mSyncCalloutFinish.Message<proto.MSG_CC_SyncCalloutFinish>(); } }

		public void RegisterSync(SyncObject syncObject)
		{
			mSyncCallout = syncObject.RegisterSync<proto.MSG_CC_SyncCallout>(SyncCallout);
			mSyncCalloutFinish = syncObject.RegisterSync<proto.MSG_CC_SyncCalloutFinish>(SyncCalloutFinish);
		}

		public void FullSync(List<proto.BattlePlayer.Callout> callouts)
		{
			for(int i = 0; i < mAProgs.Length; ++i)
			{
				AsstProgram ap = mAProgs[i];
				if(ap.state != AsstProgram.State.None)
				{
					callouts.Add(ap.FullSync());
				}
			}
		}

		public void ApplyFullSync(List<proto.BattlePlayer.Callout> callouts)
		{
			// cancel all the existing ones
			for(int i = 0; i < mAProgs.Length; ++i)
			{
				AsstProgram ap = mAProgs[i];
				if(ap.state != AsstProgram.State.None)
				{
					ap.Clear();
				}
			}
			
			// Snapshot entry i goes into slot i, whichever slot it came from on the sending side.
			for(int i = 0; i < callouts.Count; ++i)
			{
				mAProgs[i].FullSync(callouts[i]);
			}
		}

		private void SyncCallout(IExtensible message)
		{
			// Receiving side of `Call`. It starts the partner at the sent position and yaw without
			// checking cooldown or SP, and logs and drops a message it cannot use.
			AsstProgram ap = Next();
			if(ap == null)
			{
				Spy.Error("CallPartner.SyncCallout, ap has run out");
				return;
			}
			
			proto.MSG_CC_SyncCallout sync = (proto.MSG_CC_SyncCallout)message;
			if(sync.hero_index < 0 || sync.hero_index >= player.heros.Count)
			{
				Spy.Error("CallPartner.SyncCallout, invalid sync.hero_index:{0}, hero count:{1}", sync.hero_index, player.heros.Count);
				return;
			}
			
			Vector3 pos = CharacterUtil.ConvertVector(sync.position);
			Quaternion rot = Quaternion.Euler(0, sync.rotation, 0);
			ap.Start(player.heros[sync.hero_index], pos, rot);
		}
		
		private void SyncCalloutFinish(IExtensible message)
		{
			proto.MSG_CC_SyncCalloutFinish sync = (proto.MSG_CC_SyncCalloutFinish)message;
			if(sync.hero_index < 0 || sync.hero_index >= player.heros.Count)
			{
				Spy.Error("CallPartner.SyncCalloutFinish, invalid sync.hero_index:{0}, hero count:{1}", sync.hero_index, player.heros.Count);
				return;
			}
			
			Character partner = player.heros[sync.hero_index];
			AsstProgram ap = Array.Find(mAProgs, (v) => { return v.partner == partner; });
			if(ap == null)
			{
				Spy.Info("CallPartner.SyncReplaceHero, AsstProgram doesn't exist for hero:{0}", sync.hero_index);
				return;
			}
			
			// Uses the animated leave unless the partner is already dead.
			ap.Dispose();
		}
	}
}
