/*
 * Shows a capture-progress bar only while the local player stands in a conflict zone that their
 * own camp is capturing. Game event 1203 runs Init, which collects the scene's ConflictZone
 * widgets, and Update does nothing until that has happened. Each frame, Update takes the first
 * zone containing the player, fades the widget in or out, and fills the bar from the capturing
 * faction while the widget is visible.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI.Battle
{
	using Evteno;
	using Evteno.SceneWidgets;

	public class BattleCzCaptureProgressPane : MonoBehaviour
	{
		[System.NonSerialized]
		public UIWidget					widget;
		[System.NonSerialized]
		public UIProgressBar			progress;

		private List<ConflictZone>		mConflictZones;

		void Awake() {
			widget						= GetComponent<UIWidget>();
			progress					= GetComponent<UIProgressBar>();
			
			GameEvent.Subscribe(1203, Init);
		}

		void OnDestroy() {
			GameEvent.Unsubscribe(1203, Init);
		}

		void Update() {
			if(null != mConflictZones) {
				BattlePlayer player					= BattlefieldManager.Instance.player.mine;
				ConflictZone camp_conflictZone		= null;
				
				// 检测玩家所在
				for(int i = 0; i < mConflictZones.Count; ++i) {
					if(mConflictZones[i].PlayerInZone(player)) {
						camp_conflictZone			= mConflictZones[i];
						break;
					}
				}
				
				// The widget is visible only when a zone holds the player, that zone has a
				// capturing faction, and that faction is the player's camp, so an enemy capture
				// hides the pane.
				bool visible						= null != camp_conflictZone && null != camp_conflictZone.capturingFaction && camp_conflictZone.capturingFaction.camp == player.camp;
				UpdateVisibility(visible);

				if(visible) {
					UpdateProgress(camp_conflictZone.capturingFaction);
				}
			}
		}

		void UpdateVisibility(bool visible) {
			float alpha			= visible ? 1.0f : 0.0f;
			if(Mathf.Abs(alpha - widget.alpha) > 0.001f) {
				// The alpha eases at 20×deltaTime toward 0 or 1 and stops once it is within 0.001
				// of the target.
				widget.alpha	= Mathf.Lerp(widget.alpha, alpha, Time.deltaTime * 20.0f);
			}			
		}

		void UpdateProgress(ConflictZone.Faction faction) {
			// captureProgress is read on a 0–100000 scale, so 50000 fills the bar halfway (0.5).
			progress.value		= faction.captureProgress / 100000.0f;
		}

		void Init(int e, object[] p) {
			mConflictZones		= SceneWidgetManager.Instance.root.FindWidgets<ConflictZone>(null);
		}
	}
}
