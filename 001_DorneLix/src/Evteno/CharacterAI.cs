/*
 * Runs per-character AI through pooled rigs, one for each AI id in the configuration. CAwake
 * spawns the rigs under the character and parks them inactive. AIUpdate activates the rig at the
 * requested index and makes it think each call. Memory is cleared on dying, on disable and when
 * sceneArea changes. On despawn, every rig is reset and returned to the pool, and all indices go
 * back to -1.
 */
using System;
using System.Collections.Generic;
using proto;
using RAIN.Core;
using UnityEngine;
using PathologicalGames;

namespace DorneLix.Evteno {
	using table;
	using Rain;

	[CharacterComponent.Name("ai")]
	public class CharacterAI : CharacterComponent {
		public int aiIndex { get { return mAiIndex; } }
		public bool hasError { get; private set; }
		public TargetObject target { get; set; }
		public List<Character> group { get { return mGroup == null ? null : mGroup; } }

		public AINavigation navigation { get; private set; }
		/// <summary>
		/// Assigning a value always clears AI memory, even when the value is unchanged.
		/// </summary>
		public int sceneArea {
			get { return mSceneArea; }
			set {
				mSceneArea = value;
				ClearMemory();
			}
		}

		/// <summary>
		/// mIds and mRigs are parallel arrays. A negative id, or a failed spawn, leaves a null slot
		/// in mRigs, and the index-based helpers skip null slots.
		/// </summary>
		internal int[] mIds;
		internal AIRig[] mRigs;
		internal List<Character> mGroup;

		internal int mAiIndex = -1;
		internal int mSceneArea = -1;

		void OnDisable() {
			if(initialized) {
				ResetBehavior();
				ClearMemory();
			}

			if(navigation != null) {
				navigation.OnDisable();
			}
		}

		void OnDrawGizmos() {
			if(AINavigation.drawPath) {
				navigation.DrawPath();
			}
		}

		void OnDrawGizmosSelected() {
			if(!AINavigation.drawPath && navigation.selectedDrawPath) {
				navigation.DrawPath();
			}
		}

		public override void Awake() {
			if(null != character) {
				navigation = new AINavigation(character);
			}
		}

		/// <summary>
		/// Rigs stay inactive until SwitchAI selects one. The OnDying subscription clears memory
		/// once the character starts dying.
		/// </summary>
		public override void CAwake() {
			if(ccfg.ais != null && ccfg.ais.Count > 0) {
				mIds = new int[ccfg.ais.Count];
				mRigs = new AIRig[ccfg.ais.Count];

				for(var i = 0; i < ccfg.ais.Count; ++i) {
					var aiId = ccfg.ais[i];
					mIds[i] = aiId;
					if(aiId < 0) {
						continue;
					}

					var record = TableManager.Instance.battle_ai_.GetRecord(aiId);
					var pool = SpawnPoolManager.Instance.aiPool;
					var aiObj = pool.Spawn(record.prefab, cachedTransform);
					if(null != aiObj) {
						var rig = aiObj.GetComponent<AIRig>();
						rig.AI.Body = gameObject;
						AIParams.Set(rig, aiId);
						mRigs[i] = rig;
						aiObj.gameObject.SetActive(false);
					}
				}
			}

			character.events.Subscribe(CharacterEvents.Event.OnDying, (t, p) => {
				ClearMemory();
			}, -1);
		}

		/// <summary>
		/// Each rig is reset and its memory cleared without reapplying parameters, then reactivated
		/// and returned to the pool. The fields are reset so the next spawn's CAwake starts fresh.
		/// </summary>
		public override void COnDespawned() {
			var aiPool = SpawnPoolManager.Instance.aiPool;

			if(mRigs != null) {
				for(var i = 0; i < mRigs.Length; ++i) {
					if(null != mRigs[i]) {
						ResetBehavior(i);
						ClearMemory(i, false);
						mRigs[i].gameObject.SetActive(true);
						aiPool.DespawnToPool(mRigs[i].transform);
					}
				}
			}

			mIds = null;
			mRigs = null;
			mAiIndex = -1;
			mGroup = null;
			mSceneArea = -1;
			hasError = false;
		}

		public void SetAIGroup(List<Character> group) {
			mGroup = group;
		}

		/// <summary>
		/// Navigation updates on every call. Thinking stops after the first exception, because
		/// hasError stays set until despawn.
		/// </summary>
		public void AIUpdate(int aiIndex) {
			if(!EvtenoProfiler.Instance.disableAI) {
				if(mRigs != null && mRigs.Length > 0) {
					navigation.Update();

					SwitchAI(aiIndex);

					var rig = mAiIndex >= 0 ? mRigs[mAiIndex] : null;
					if(null != rig && !hasError) {
						try {
							rig.AI.UpdateTime();
							rig.AI.Think();
						}
						catch(Exception e) {
							hasError = true;
							Debug.LogException(e);
						}
					}
				}
			}
		}

		/// <summary>
		/// An out-of-range or unchanged index keeps the current rig. For example, going from -1 to
		/// 0 activates rig 0, and a later call with 1 clears rig 0's memory, deactivates it and
		/// activates rig 1.
		/// </summary>
		void SwitchAI(int index) {
			if(mAiIndex != index && index >= 0 && index < mRigs.Length) {
				if(mAiIndex >= 0 && mAiIndex < mRigs.Length) {
					ClearMemory(mAiIndex, true);
					ActiveRig(mAiIndex, false);
				}

				mAiIndex = index;
				ActiveRig(mAiIndex, true);
			}
		}

		void ActiveRig(int index, bool value) {
			var rig = mRigs[index];
			if(null != rig) {
				rig.gameObject.SetActive(value);
			}
		}

		internal void ClearMemory(bool setParams = true) {
			if(mRigs != null && mAiIndex >= 0 && mAiIndex < mRigs.Length) {
				for(var i = 0; i < mRigs.Length; ++i) {
					ClearMemory(mAiIndex, setParams);
				}
			}
		}

		/// <summary>
		/// Resets the behaviour, drops the target and empties working memory. Unless told
		/// otherwise, it reapplies the AI parameters from the matching id in mIds.
		/// </summary>
		internal void ClearMemory(int index, bool setParams = true) {
			var rig = mRigs[index];
			if(null != rig) {
				ResetBehavior(index);
				target = null;
				rig.AI.WorkingMemory.Clear();
				if(setParams) {
					AIParams.Set(rig, mIds[index]);
				}
			}
		}

		internal void ResetBehavior() {
			if(mRigs != null && mAiIndex >= 0 && mAiIndex < mRigs.Length) {
				ResetBehavior(mAiIndex);
			}
		}

		void ResetBehavior(int index) {
			var rig = mRigs[index];
			if(null != rig) {
				var mind = (RAIN.Minds.BasicMind)rig.AI.Mind;
				mind.ResetBehavior();
			}
		}
	}
}
