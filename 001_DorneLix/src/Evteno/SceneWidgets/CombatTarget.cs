/*
 * Turns a scene object into a damageable target by registering a Damage handler on the attached
 * TargetObject. Each accepted hit subtracts calculated damage from the hit points held by the
 * rig's CombatBase. Targets with more than one health get a status bar and damage numbers. At
 * exactly zero the target stops being targetable, fires OnDestroy and can run a delayed
 * shrink-and-deactivate routine. Initialize relies on the components cached in Awake, and hit
 * points and target enablement are mirrored to peers through MSG_CC_SyncCombatTarget.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Evteno.SkillEffect;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW CombatTarget")]
	[RequireComponent(typeof(AODmgCalc))]
	[RequireComponent(typeof(TargetObject))]
	public class CombatTarget : Widget {
		public float bodyHeight;
		public float bodyRadius;
		public Vector2 floatingTextOffset;
		public int statusBarWidth = 48;
		/// <summary>
		/// Seconds to wait after destruction before shrinking; any negative value, the default
		/// included, skips the deactivation routine.
		/// </summary>
		public float deactiveDelay = -1;
		/// <summary>
		/// Minimum battle-time gap between accepted hits; a sooner hit is dropped before OnHit
		/// fires.
		/// </summary>
		public float hitCooldown;
		public BattleCamp camp;
		public ScaleToZero scaleToZero;

		static Rig.Event[] s_emitEvents = {Rig.Event.OnHit, Rig.Event.OnDestroy, Rig.Event.OnDeactivate};
		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }
		public TargetObject targetObject { get; private set; }
		public AODmgCalc dmgCalc { get; private set; }
		public CombatBase combatBase { get; private set; }

		/// <summary>
		/// Health attribute read at Initialize; at zero the target still fires OnHit but never
		/// loses hit points.
		/// </summary>
		int mTotalHP;
		float mHitTime;
		float mDeactiveTimer;
		FloatingText mFloatingText;
		StatusBarPanel mStatusBar;
		AOVfx mVfx;

		void Awake() {
			targetObject = GetComponent<TargetObject>();
			targetObject.cachedTransform = cachedTransform;
			// Only Damage payloads are accepted by the target object.
			targetObject.acceptFilter.Add(IsType.Accept<Damage>());

			dmgCalc = GetComponent<AODmgCalc>();

			scaleToZero.Awake(cachedTransform);
		}
		public override void CFixedUpdate() {
			targetObject.CFixedUpdate();
		}
		void OnDespawned() {
			if (null != mStatusBar) {
				SpawnPoolManager.Instance.uiPool.DespawnToPool(mStatusBar.transform);
				mStatusBar = null;
			}
			if (null != mFloatingText) {
				SpawnPoolManager.Instance.uiPool.DespawnToPool(mFloatingText.transform);
				mFloatingText = null;
			}
		}
		void StartDamage(Damage e) {
			// A damageable target ignores hits once its hit points are gone, while a zero-health
			// target keeps reacting.
			if (mTotalHP != 0 && combatBase.status.hp <= 0) {
				return;
			}
			// Example: with hitCooldown 0.5, a hit at 1.2 s after one at 1.0 s is dropped and does
			// not move mHitTime.
			if (BattleUpdater.time - mHitTime < hitCooldown) {
				return;
			}
			mHitTime = BattleUpdater.time;

			rig.Fire(Rig.Event.OnHit, e.ctx.targetObject);

			if (mTotalHP > 0) {
				dmgCalc.CalculateDamage(e, targetObject);
				combatBase.status.hp -= (int)dmgCalc.totalDamage;

				if (null != mFloatingText) {
					dmgCalc.AddDamageText((int)camp, e.ctx.direction, e.lingerTime, mFloatingText, !e.ctx.CompareTag("Monster"));
				}
				AOVfx.AddToPosition(17, cachedTransform.position);

				// Only an exact zero starts the destruction sequence.
				if (combatBase.status.hp == 0) {
					AOVfx.AddToPosition(20, cachedTransform.position);
					targetObject.enabled = false;
					// collider must be destroyed after dmgCalc.CalculateDamage()
					if (null != collider) {
						collider.enabled = false;
					}

					rig.Fire(Rig.Event.OnDestroy, e.ctx.xform);

					if (deactiveDelay >= 0f) {
						BattleUpdater.StartRoutine(rig, Deactivating());
					}
				}
			}
		}
		IEnumerator Deactivating() {
			// Accumulates battle time from the zero set in Initialize until it reaches
			// deactiveDelay.
			while ((mDeactiveTimer += BattleUpdater.deltaTime) < deactiveDelay) {
				yield return null;
			}

			// Waits for the scale animation to finish before the final effect and OnDeactivate.
			yield return BattleUpdater.StartRoutine(rig, scaleToZero.Play());

			AOVfx.AddToPosition(23, cachedTransform.position);
			rig.Fire(Rig.Event.OnDeactivate);
		}
		public override void Initialize() {
			base.Initialize();
			combatBase = rig.FindWidget<CombatBase>();
			mTotalHP = combatBase.attr.GetAttr(Attr.Health);
			mHitTime = 0;
			mDeactiveTimer = 0;

			targetObject.Init((int)camp, bodyHeight, bodyRadius);
			targetObject.Handler<Damage>().Setup(StartDamage);
			targetObject.enabled = true;
			targetObject.CStart();

			// Targets with health of one or less get neither a status bar nor floating text, so
			// StartDamage shows no damage numbers for them.
			if (mTotalHP > 1) {
				Vector3 offset = new Vector3(0, targetObject.bodyHeight, 0);
				mStatusBar = StatusBarPanel.Create(cachedTransform, combatBase.status, combatBase.attr, offset);
				// Red when the relation check reports ENEMY, yellow otherwise.
				mStatusBar.barColor = targetObject.RelationWith(0, Relation.ENEMY) ? StatusBarPanel.BarColor.Red : StatusBarPanel.BarColor.Yellow;
				mStatusBar.width = this.statusBarWidth;

				offset = new Vector3(0f, targetObject.bodyHeight / 2f, 0f);
				mFloatingText = FloatingText.Create(cachedTransform, offset);
			}

			// ApplySync overwrites hp and enablement from a peer without firing hit or destroy
			// events.
			RegisterSync<MSG_CC_SyncCombatTarget>(ApplySync, FullSync);
		}
		void ApplySync(IExtensible sa) {
			MSG_CC_SyncCombatTarget aMsg = (MSG_CC_SyncCombatTarget)sa;
			combatBase.status.hp = aMsg.hp;
			targetObject.enabled = aMsg.targetObjectEnabled;
		}
		IExtensible FullSync() {
			MSG_CC_SyncCombatTarget aMsg = new MSG_CC_SyncCombatTarget();
			aMsg.hp = combatBase.status.hp;
			aMsg.targetObjectEnabled = targetObject.enabled;
			return aMsg;
		}
	}
}
