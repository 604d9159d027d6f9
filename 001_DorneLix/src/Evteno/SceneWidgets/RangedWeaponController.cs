/*
 * Fires ranged weapons from a barrel at the target the TargetScanner reports. While enabled, the
 * FireAtTarget routine builds up cooldown. Once cooldown is reached and the target lies within
 * alignTolerance degrees horizontally, it runs FireSequence, which plays the fire clip and creates
 * a RangedWeapon at each timepoint. The three timers are shared by both routines; FullSync sends
 * them and ApplySync restores them and restarts the routine. Cooldown, delay, clip and timepoints
 * come from DeserializeGlobal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.RW;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets
{
	[RequireComponent(typeof(TargetScanner))]
	[AddComponentMenu("Scene Widgets/SW RangedWeaponController")]
	public class RangedWeaponController : Widget
	{
		public Animation animComponent;
		public Transform barrel;
		/// <summary>
		/// The allowed angle in degrees, measured on the horizontal plane only.
		/// </summary>
		public float alignTolerance = 5;
		public float cooldown = 1f;
		public float startDelay = 1F;

		public Fire fire = new Fire();

		/// <summary>
		/// Seconds built up toward cooldown; mFireTimer is seconds into the clip, and mFireIndex is
		/// the next timepoint to fire.
		/// </summary>
		float mCooldownTimer;
		float mFireTimer;
		int mFireIndex;

		CombatBase mCombatBase;
		TargetScanner mTargetScanner;

		[Serializable]
		public class TimePoint
		{
			/// <summary>
			/// A fraction of the clip length, compared with mFireTimer divided by clip.length.
			/// </summary>
			public float time;
			public int rangedWeaponId = -1;
			public List<int> skillEffects = new List<int>();
		}

		[Serializable]
		public class Fire
		{
			public AnimationClip clip;
			public string clipName;
			public List<TimePoint> timepoints = new List<TimePoint>();
		}

		static Rig.Event[] s_emitEvent = { Rig.Event.OnRangedWeaponFired };
		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		#region UNITY CALLBACKS
		void Awake()
		{
			this.mTargetScanner = GetComponent<TargetScanner>();
			this.mCombatBase = GetComponent<CombatBase>();
		}

		void OnEnable()
		{
			// Enabling before Initialize does not start the routine.
			if (this.initialized)
			{
				this.ResetTimer();
				BattleUpdater.StartRoutine(this.rig, this.FireAtTarget());
			}
		}
		#endregion

		public override void Initialize()
		{
			base.Initialize();

			if (null != GetComponent<CombatTarget>())
			{
				// Disabling ends the FireAtTarget loop the next time it checks enabled.
				this.rig.InternalSubscribe(Rig.Event.OnDestroy, delegate(Rig s, Rig.Event e, object[] p) {
					this.enabled = false;
				}, -1);
			}

			this.RegisterSync<proto.MSG_CC_SyncRangedWeaponController>(this.ApplySync, this.FullSync);
		}

		IEnumerator FireAtTarget()
		{
			while (this.enabled)
			{
				var target = this.mTargetScanner.target;
				if (null != target)
				{
					this.mCooldownTimer += BattleUpdater.deltaTime;

					if (this.mCooldownTimer >= this.cooldown)
					{
						if (this.TargetInFireAngle(target))
						{
							// Waits for the whole sequence, then resets all timers so the next
							// shot needs a full cooldown.
							yield return BattleUpdater.StartRoutine(this.rig, this.FireSequence(target));
							this.mCooldownTimer = 0f;
							this.mFireIndex = 0;
							this.mFireTimer = 0f;
						}
					}
				}
				else
				{
					this.ResetTimer();
				}
				// Runs once per frame; cooldown builds only while there is a target.
				yield return null;
			}
		}

		IEnumerator FireSequence(TargetObject target)
		{
			var clip = this.fire.clip;
			if (null != clip)
			{
				this.animComponent.Play(this.fire.clipName, PlayMode.StopAll);
				this.rig.Fire(Rig.Event.OnRangedWeaponFired);
				// With no clip the sequence ends at once, and the caller still resets the timers.
				while (this.mFireTimer < clip.length)
				{
					if (this.mFireIndex < this.fire.timepoints.Count)
					{
						float normalizedTime = this.mFireTimer / clip.length;
						var tp = this.fire.timepoints[this.mFireIndex];
						// At most one timepoint fires per frame; with a 2 s clip, timepoints 0.25
						// and 0.5 fire at about 0.5 s and 1.0 s.
						if (normalizedTime >= tp.time)
						{
							var p = RangedWeapon.Parameters.Alloc();
							p.shooterCamp = 5;
							p.skillEffects = tp.skillEffects;
							p.aimXform = this.barrel;
							this.mCombatBase.attr.Capture(p.attr);

							RangedWeapon.Create(tp.rangedWeaponId, this.rig.syncObject, target, this.barrel.position, p);

							this.mFireIndex++;
						}
					}

					yield return null;
					// The timer advances after the yield, so the first frame checks time zero.
					this.mFireTimer += BattleUpdater.deltaTime;
				}
				// Animation.Play with no arguments goes back to the default clip.
				this.animComponent.Play();
			}
		}

		bool TargetInFireAngle(TargetObject target)
		{
			var barrelForward = this.barrel.forward;
			var toTarget = target.position - this.barrel.position;
			// Setting y to zero ignores any height difference.
			barrelForward.y = toTarget.y = 0;
			return Vector3.Angle(barrelForward, toTarget) <= this.alignTolerance;
		}

		void ResetTimer()
		{
			// The first shot comes startDelay seconds after a target appears; with cooldown 3 and
			// startDelay 1 the timer starts at 2. If startDelay is larger than cooldown, the timer
			// starts at 0 and the full cooldown applies.
			this.mCooldownTimer = this.cooldown - this.startDelay;
			if (this.mCooldownTimer <= 0) // 不小于0
			{
				this.mCooldownTimer = 0;
			}
			this.mFireIndex = 0;
			this.mFireTimer = 0f;
		}

		#region SERIALIZATION
		protected override void DeserializeGlobal(ProtoBuf.IExtensible rwc)
		{
			var proto = rwc as swc.WidgetRangedWeaponController;
			this.cooldown = proto.cooldown;
			this.startDelay = proto.start_delay;
			this.fire.clip = this.animComponent.GetClip(proto.fire.animation_clip);
			if (null == this.fire.clip)
			{
				// A missing clip throws instead of leaving the weapon without a clip.
				throw new Exception(string.Format("animation clip {0} is missing", proto.fire.animation_clip));
			}
			this.fire.clipName = this.fire.clip.name;
			this.fire.timepoints.Clear();
			for (int i = 0; i < proto.fire.timepoints.Count; ++i)
			{
				var tp = proto.fire.timepoints[i];
				var ftp = new TimePoint {
					time = tp.time,
					rangedWeaponId = tp.ranged_weapon_id
				};
				ftp.skillEffects.AddRange(tp.skill_effects);

				this.fire.timepoints.Add(ftp);
			}
		}
		#endregion

		ProtoBuf.IExtensible FullSync()
		{
			return new proto.MSG_CC_SyncRangedWeaponController {
				cooldown_timer = this.mCooldownTimer,
				fire_timer = this.mFireTimer,
				fire_index = this.mFireIndex
			};
		}

		void ApplySync(ProtoBuf.IExtensible message)
		{
			// Inactive objects ignore sync, so no routine starts on them.
			if (this.gameObject.activeInHierarchy)
			{
				var proto = (global::proto.MSG_CC_SyncRangedWeaponController)message;
				this.mCooldownTimer = proto.cooldown_timer;
				this.mFireTimer = proto.fire_timer;
				this.mFireIndex = proto.fire_index;
				// Stops the rig's routines before restarting from the synced timers, so only one
				// loop remains.
				BattleUpdater.StopRoutine(this.rig);
				BattleUpdater.StartRoutine(this.rig, this.FireAtTarget());
			}
		}
	}
}
