/*
 * Drives the strip of partner portraits in battle: Init takes the partner frames, parents them
 * into partnerGrid with click handlers, pads the grid with empty placeholder frames and hides the
 * frame of the hero now in play. Frame i, mFailedReasons[i] and the player's hero i share one
 * index throughout. Every frame after Init, Update greys dead partners and overlays either a
 * cooldown fill or a reason label on partners that cannot be called. HeroSwitchEvent re-hides the
 * active hero's frame, and BattlePanelLayoutChangedEvent mirrors the grid left or right.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI.Battle
{
	public class PartnerPane : MonoBehaviour
	{
		const int HeroSwitchEvent = 1003;
		const int BattlePanelLayoutChangedEvent = 2008;

		public GameObject nullFramePrefab;
		public UIGrid partnerGrid;

		public int slotCount = 3;

		List<BattleHeroFrame> mFrames;
		/// <summary>
		/// Reason each partner could not be called on the previous frame, so UpdateStatus rewrites
		/// a label only when the reason changes.
		/// </summary>
		Evteno.CallPartner.CallFailedReson[] mFailedReasons;

		#region Logic

		BattlefieldManager battlefield {
			get {
				return BattlefieldManager.Instance;
			}
		}

		Evteno.BattlePlayer player {
			get {
				return battlefield.player.mine;
			}
		}

		public void Init(List<BattleHeroFrame> partnerFrames)
		{
			// Setup runs only on the first call; later calls only refresh which frame is hidden.
			if (null == mFrames)
			{
				mFrames = partnerFrames;
				mFailedReasons = new Evteno.CallPartner.CallFailedReson[mFrames.Count];

				/* frames */
				int i = 0, c = mFrames.Count;
				for (; i < c; ++i)
				{
					mFrames[i].transform.parent = partnerGrid.transform;
					mFrames[i].transform.Reset();
					// Copied per iteration so each click handler keeps its own frame index.
					int index = i;
					UIEventListener.Get(mFrames[i].gameObject).onClick = delegate (GameObject go)
					{
						OnFrameClicked(index);
					};

					mFailedReasons[i] = Evteno.CallPartner.CallFailedReson.None;
				}

				/* null frame */
				for (; i <= slotCount; ++i)
				{
					// Runs from the frame count up to slotCount inclusive; with 2 partner frames
					// and slotCount 3 it adds placeholders for i = 2 and 3.
					var go = (GameObject)Object.Instantiate(nullFramePrefab);
					go.transform.parent = partnerGrid.transform;
					go.transform.Reset();
					go.SetActive(true);
				}

				// Called after parenting so the new children get the current flip; the call in
				// Awake ran before they existed.
				UpdateGridPosition();
			}

			UpdateGrid(player.heroIndex);
		}

		/// <summary>
		/// Hides the frame whose index equals the playing hero, so the grid shows only partners
		/// that can be called in, then lays the grid out again.
		/// </summary>
		void UpdateGrid(int index)
		{
			int i = 0, c = mFrames.Count;
			for (; i < c; ++i)
			{
				mFrames[i].gameObject.SetActive(i != index);
			}

			partnerGrid.repositionNow = true;
			partnerGrid.Reposition();
		}

		void UpdateStatus()
		{
			// Loops over the player's heroes and reads mFrames at the same index, so mFrames needs
			// at least as many entries.
			int i = 0, c = player.heros.Count;
			for (; i < c; ++i)
			{
				var frame = mFrames[i];
				var stateLayer = frame.stateLayer;

				/* frame dead? */
				frame.grey = !frame.hero.status.alive;

				/* call status */
				Evteno.CallPartner.CallFailedReson reason;
				bool callable = player.callPartner.CanCall(i, out reason);
				stateLayer.gameObject.SetActive(!callable);

				if (!callable)
				{
					if (reason == Evteno.CallPartner.CallFailedReson.Cooldown)
					{
						stateLayer.cd.gameObject.SetActive(true);
						stateLayer.label.gameObject.SetActive(false);
						float cdValue, cdFill;
						player.callPartner.CD(i, out cdValue, out cdFill);
						stateLayer.cd.fillAmount = cdFill;
					}
					else
					{
						stateLayer.cd.gameObject.SetActive(false);

						// The label is set only when the reason differs from last frame's, so a
						// steady reason costs no string lookup per frame.
						if (mFailedReasons[i] != reason)
						{
							stateLayer.label.gameObject.SetActive(true);

							if (reason == Evteno.CallPartner.CallFailedReson.AlreadyOut)
							{
								stateLayer.label.text = DorneLix.Table.StringTable.getUiValue("D_UI_BATTLE_PANEL_0");
							}
							else if (reason == Evteno.CallPartner.CallFailedReson.AsstSkillNotOpened)
							{
								stateLayer.label.text = DorneLix.Table.StringTable.getUiValue("D_UI_BATTLE_PANEL_1");
							}
							else if (reason == Evteno.CallPartner.CallFailedReson.NotEngouhSP)
							{
								stateLayer.label.text = DorneLix.Table.StringTable.getUiValue("D_UI_BATTLE_PANEL_2");
							}
							else
							{
								// Any other failure reason hides the label and leaves only the
								// state layer.
								stateLayer.label.gameObject.SetActive(false);
							}
						}
					}
				}

				// Stored on every branch, including Cooldown, so a return from cooldown to an
				// earlier label reason counts as a change.
				mFailedReasons[i] = reason;
			}
		}

		/// <summary>
		/// A waiting partner's floating text follows its portrait frame; otherwise it follows the
		/// hero's focus in the scene.
		/// </summary>
		void UpdateFloatingTextAnchor()
		{
			for (int i = 0; i < mFrames.Count; ++i)
			{
				var frame = mFrames[i];
				var floatingText = frame.hero.indicator.floatingText;
				if (null != floatingText)
				{
					bool waiting = player.State(frame.hero) == Evteno.BattlePlayer.HeroState.Waiting;

					floatingText.followTarget.useUnityMessage = waiting;
					floatingText.followTarget.SetTarget(
						waiting ? frame.transform : frame.hero.focus);
				}
			}
		}

		#endregion
		#region MonoBehaviour

		void Awake()
		{
			Evteno.GameEvent.Subscribe(
				HeroSwitchEvent, OnHeroSwitch);

			Evteno.GameEvent.Subscribe(
				BattlePanelLayoutChangedEvent, OnBattlePanelLayoutChanged);

			UpdateGridPosition();
		}

		void OnDestroy()
		{
			Evteno.GameEvent.Unsubscribe(
				HeroSwitchEvent, OnHeroSwitch);

			Evteno.GameEvent.Unsubscribe(
				BattlePanelLayoutChangedEvent, OnBattlePanelLayoutChanged);
		}

		void Update()
		{
			if (null != mFrames)
			{
				UpdateStatus();
				UpdateFloatingTextAnchor();
			}
		}

		#endregion

		void OnHeroSwitch(int e, object[] p)
		{
			// The event's second argument is the new hero index.
			int index = (int)p[1];
			UpdateGrid(index);
		}

		void OnFrameClicked(int index)
		{
			player.callPartner.Call(index);
		}

		void OnBattlePanelLayoutChanged(int e, object[] p)
		{
			UpdateGridPosition();
		}

		/// <summary>
		/// Sets the grid's x scale to 1 for a right-hand layout and -1 otherwise, and gives each
		/// child the same value. Under -1 the child's -1 times the grid's -1 yields 1, so positions
		/// mirror while portraits do not.
		/// </summary>
		void UpdateGridPosition()
		{
			var partHabit = BattlePanelLayout.Get(BattlePanelLayout.Part.Down);
			float s = (partHabit == BattlePanelLayout.Habit.Right) ? 1f : -1f;
			Flip(partnerGrid.transform, s);
			for (int i = 0; i < partnerGrid.transform.childCount; ++i)
				Flip(partnerGrid.transform.GetChild(i), s);
		}

		void Flip(Transform t, float s)
		{
			Vector3 scale = t.localScale;
			scale.x = s;
			t.localScale = scale;
		}
	}
}
