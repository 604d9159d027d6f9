/*
 * Slide-up panel of reserve hero frames used to switch or revive heroes by touch. Init adopts the
 * frames, sizes the panel, wires the press and drag-over handlers, and must run before presses do
 * anything; UpdateGrid hides the active hero's frame. Pressing the switch area starts Show. While
 * shown, the pane tracks the dragged-over frame, greys the frames when the hero can't switch out,
 * and on release inside the panel requests a switch for a live hero or opens the revive popup for
 * a dead one, then fades out. Two fingers or leaving the area hides it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI.Battle
{
	using Evteno;
	using Evteno.XInput;
	using Locale;
	using Table;
	using Motion = DorneLix.Evteno.Motion;

	public class CandidatePane : MonoBehaviour
	{
		/// <summary>
		/// Animates candidateFrame: Show slides it to local origin, Hide slides it down by its
		/// height, and Fade lowers alpha to near zero, then parks it hidden with alpha reset to 1.
		/// </summary>
		class Transition
		{
			public enum State
			{
				Show,
				Hide,
				Fade,
			}

			public bool				running		= false;
			public UIWidget			candidateFrame;

			public State			state		= State.Hide;

			public Transition(UIWidget candidateFrame) {
				this.candidateFrame			= candidateFrame;
			}
			
			public void TransitTo(State state) {
				// Changing state first finishes the running animation instantly through Stop, so
				// the new one starts from that animation's end position.
				if(this.state != state) {
					Stop();
					this.state			= state;
					running				= true;
				}
			}
			
			public void Update() {
				if(running) {
					if(this.state == State.Show || this.state == State.Hide) {
						Vector3 localPosition_	= candidateFrame.transform.localPosition;
						Vector3 targetPosition	= this.state == State.Show ? Vector3.zero : new Vector3(0, -candidateFrame.height, 0);

						// Moves at 15×deltaTime until within 0.1 units, then snaps to the target
						// and stops running.
						if(Vector3.Distance(localPosition_, targetPosition) > 0.1f) {
							localPosition_	= Vector3.Lerp(localPosition_, targetPosition, Time.deltaTime * 15.0f);
						}
						else {
							localPosition_	= targetPosition;
							running			= false;
						}

						candidateFrame.transform.localPosition	= localPosition_;
					}
					else if(this.state == State.Fade) {
						float alpha		= candidateFrame.alpha;

						// Fade ends when alpha is within 0.004 of zero; the frame is then moved to
						// its hidden position with alpha 1, so the next Show slides up opaque.
						running 		= Mathf.Abs(alpha) > 0.004f;
						if(running) {
							candidateFrame.alpha = Mathf.Lerp(alpha, 0.0f, Time.deltaTime * 5);
						}
						else {
							candidateFrame.transform.localPosition = new Vector3(0, -candidateFrame.height, 0);
							candidateFrame.alpha	= 1.0f;
						}
					}
				}
			}
			
			public void Stop() {
				if(running) {
					if(this.state == State.Show) {
						candidateFrame.transform.localPosition	= Vector3.zero;
					}
					else if(this.state == State.Hide) {
						candidateFrame.transform.localPosition	= new Vector3(0, -candidateFrame.height, 0);
					}
					else if(this.state == State.Fade) {
						candidateFrame.transform.localPosition = new Vector3(0, -candidateFrame.height, 0);
						candidateFrame.alpha	= 1.0f;
					}

					running			= false;
				}
			}
		}

		public UIWidget					candidateFrame;
		public UIGrid					candidateGrid;
		public UIWidget					switchClickArea;
		public Transform				selection;
		public float					moveSelectionSpeed;

		private List<BattleHeroFrame>	mFrames;
		private Transition				mTransition;
		private Vector3					mSelectionPosition;
		private Vector3					mSelectionStartPosition;
		private bool					mWasInCandidateFrame = false;
		private int						mSelectedIndex	= -1;
		
		public int						margin = 54;

		bool initialized {
			get {
				return null != mFrames;
			}
		}

		BattlefieldManager battlefield	{ get { return BattlefieldManager.Instance; } }
		BattlePlayer player				{ get { return battlefield.player.mine;	} }

		public void Init(List<BattleHeroFrame> heroFrames) {
			// Frames are adopted only on the first call; later calls just refresh which hero's
			// frame is hidden.
			if(null == mFrames) {
				mFrames						= heroFrames;
				// One frame (the active hero's) is hidden, so count is frames−1; e.g. 4 frames,
				// cellHeight 100, frame height 90 and margin 54 give 100×2 + 90 + 54 = 344, and a
				// single frame gives just the 54 margin.
				AdjustHeight(mFrames.Count - 1, mFrames[0].frame.height);
				
				UIEventListener listener	= UIEventListener.Get(switchClickArea.gameObject);
				// With one hero there is nobody to switch to, so the press handler is attached
				// only when there are two or more.
				if(mFrames.Count > 1) {
					listener.onPress		= OnSwitchAreaPressed;
				}
				else {
					listener.onPress		= null;
				}
				
				for(int i = 0; i < mFrames.Count; ++i) {
					mFrames[i].showSpGem	= false;
					
					mFrames[i].transform.parent	= candidateGrid.transform;
					mFrames[i].transform.Reset();
					
					// The index is copied per iteration so each drag-over closure reports its own
					// frame.
					int index				= i;
					UIEventListener.Get(mFrames[i].gameObject).onDragOver = delegate(GameObject go) {
						OnDragOver(index);
					};
				}
			}
			
			UpdateGrid(player.heroIndex);
		}
		
		void AdjustHeight(int count, int height) {
			candidateFrame.height	= (int)candidateGrid.cellHeight * Mathf.Max(0, count - 1) + height * Mathf.Min(1, count) + margin;
		}
		
		void UpdateGrid(int index) {
			for(int i = 0; i < mFrames.Count; ++i) {
				mFrames[i].gameObject.SetActive(i != index);
			}
			
			// Lays the grid out again immediately after the active set changes.
			candidateGrid.repositionNow	= true;
			candidateGrid.Reposition();
		}

		void Awake() {
			GameEvent.Subscribe(1003, OnHeroSwitch);

			// 初始化状态
			InitTransition();
		}

		void OnDestroy() {
			GameEvent.Unsubscribe(1003, OnHeroSwitch);
		}
		
		void Update() {
			if(null != battlefield) {
				// The switch area is hidden while the current hero is in the SwitchIn motion.
				switchClickArea.gameObject.SetActive(player.hero.motion.type != Motion.MotionType.SwitchIn);
			}

			UpdateTransition();
		}

		void InitTransition() {
			mTransition			= new Transition(candidateFrame);
			mSelectionStartPosition	= mSelectionPosition = selection.localPosition;
		}

		bool InArea(Vector2 position) {
			Camera camera	= UICamera.currentCamera;
			if(null == camera) {
				return false;
			}

			// 坐标转换 - Screen -> World -> 空间坐标
			Vector2 screenP	= camera.ScreenToWorldPoint(position);
			Vector2 pos		= transform.InverseTransformPoint(screenP);
			
			// 坐标包含测试
			Bounds bg		= candidateFrame.CalculateBounds(transform);
			Bounds sw		= switchClickArea.CalculateBounds(transform);
			// As a side effect, this records whether the finger is over the frame itself;
			// UpdateTransition only treats a release as a selection after that.
			return (mWasInCandidateFrame = bg.Contains(pos)) || sw.Contains(pos);
		}

		void ResetTransition() {
			selection.localPosition	= mSelectionStartPosition;
			mSelectionPosition		= mSelectionStartPosition;
			mWasInCandidateFrame	= false;
			mSelectedIndex			= -1;
		}

		void OnSwitchAreaPressed(GameObject go, bool state) {
			if(initialized) {
				if(state) {
					// If a hide or fade is still running when pressed again, the selection is
					// reset before Show interrupts it.
					if(mTransition.state != Transition.State.Show) {
						if(mTransition.running) {
							ResetTransition();
						}
						mTransition.TransitTo(Transition.State.Show);
					}
				}
			}
		}

		void OnDragOver(int index) {
			// Drag-over counts only in Show; the frame index doubles as the hero index, and
			// UpdateSelection eases the marker toward the frame's position in candidateFrame
			// space.
			if(mTransition.state == Transition.State.Show) {
				// Calculate position
				Vector3 position	= mFrames[index].transform.position;
				position			= candidateFrame.transform.InverseTransformPoint(position);
				
				// Animate sub frame
				mSelectionPosition	= position;
				mSelectedIndex		= index;
			}
		}

		void OnHeroSwitch(int e, object[] p) {
			UpdateGrid(player.heroIndex);
		}

		/**
		 * @func 显示格子置灰逻辑
		 */
		void UpdateSwitchable() {
			if(mTransition.state == Transition.State.Show) {
				bool switchable			= player.hero.motion.TransitionTest(Motion.MotionType.SwitchOut, true);
				// 格子可用性
				for(int i = 0; i < mFrames.Count; ++i) {
					mFrames[i].grey		= !switchable;
				}
			}
		}

		void UpdateSelection() {
			selection.localPosition		= Vector3.Lerp(selection.localPosition, mSelectionPosition, Time.deltaTime * moveSelectionSpeed);
		}

		/**
		 * @func 更新过渡动画逻辑
		 * 备注： OnHover逻辑总是会收到最后一次调用，所以该判断只能放到update里处理
		 			！上述逻辑只有在拖动tiem的时候才有用
		 */
		void UpdateTransition() {
			// The running flag is sampled before Update, so that a Hide or Fade finishing this
			// frame can be detected below and the selection reset.
			bool running		= mTransition.running;
			mTransition.Update();

			if(mTransition.state == Transition.State.Show) {
				UpdateSelection();
				UpdateSwitchable();

				FingerGestures.IFingerList fingers	= FingerGestures.Touches;
				int count			= fingers.Count;
				// No touches after the finger was over the frame is taken as the release.
				if(count == 0 && mWasInCandidateFrame) {	// as the releasing state
					// 换人
					if(mSelectedIndex >= 0  && mSelectedIndex < player.heros.Count) {
						if(player.heros[mSelectedIndex].status.alive) {
							InputSystem.Instance.SetSwitchIndex(mSelectedIndex);
						}
						else {
							ReviveHero(mSelectedIndex);
						}
					}

					mTransition.TransitTo(Transition.State.Fade);
				}
				else if(count != 1 || !InArea(fingers[0].Position)) {
					mTransition.TransitTo(Transition.State.Hide);
				}
			}
			else if(running != mTransition.running) {
				ResetTransition();
			}
		}

		void ReviveHero(int index) {
			// When revival isn't allowed, a notice appears only outside PVP; in PVP nothing is
			// shown.
			if(player.allowRevive) {
				if(player.canRevive) {
					// 已复活次数
					int reviveTimes		= player.reviveCount;
					// 增加可复活次数
					int revivalTimes	= UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.BATTLE_REVIVE_TIMES);
					string str			= player.heros[index].status.characterName;
					// The cost is the G_BATTLE_REVIVE_COST entry indexed by reviveCount, so a
					// player with one revive used sees entry [1]; the remaining count shown is the
					// VIP addition minus revives used.
					string strTips		= string.Format(StringTable.getValue("D_BATTLE_TIPS10"), str, TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes], revivalTimes - reviveTimes);
					
					// Input and pause state are saved, then input is disabled and battle time
					// paused while the popup is open; both buttons restore the saved values.
					bool inputState		= InputSystem.enabled;
					bool pauseState		= BattleTimeManager.Instance.pause; 
					
					InputSystem.enabled	= false;
					BattleTimeManager.Instance.pause = true;

					List<PopupWindowPanel.BtnSetup> btnSetup = new List<PopupWindowPanel.BtnSetup>();
					btnSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go) {
						CancelRevive(inputState, pauseState);
					}));
					
					btnSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject go) {
						ConfirmRevive(index, inputState, pauseState);
					}));

					UIManager.Instance.PopupWindow(null, strTips, btnSetup);
				}
				else {
					UIManager.Instance.Notice(Text.s_ReviveTimesOut);
				}
			}
			else if(battlefield.battleType != proto.BattleType.PVP) {
				UIManager.Instance.Notice(Text.s_ReviveForbidScene);
			}
		}

		void CancelRevive(bool inputState, bool pauseState) {
			InputSystem.enabled				= inputState;
			BattleTimeManager.Instance.pause= pauseState;
		}

		void ConfirmRevive(int heroIndex, bool inputState, bool pauseState) {
			InputSystem.enabled				= inputState;
			BattleTimeManager.Instance.pause= pauseState;

			// [消耗钻石逻辑]
			int reviveTimes			= player.reviveCount;
			// The cost is read again at confirm time from the current reviveCount; if diamonds
			// fall short, the notice shows the shortfall, e.g. cost 50 with 30 diamonds shows 20.
			int reviveCost			= TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes];
			if(UserManager.Instance.IsDiamondEnough(reviveCost, false)) {
				player.Revive(heroIndex);
			} else {
				UIManager.Instance.Notice(string.Format(Text.D_QUICK_BUY_VALUE_DIAMOND, reviveCost - UserManager.Instance.DynamicInfo.diamond));
			}
		}
	}
}
