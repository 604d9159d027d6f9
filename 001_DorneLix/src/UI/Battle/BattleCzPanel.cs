/*
 * Runs the conflict-zone battle panel: two faction score bars, a row of zone icons tinted by
 * owning camp, and two tip lists for capture and kill messages. Game events 1203 and 1204 run
 * Init, which splits ConflictZoneScore's factions into mine and rival by the local player's camp,
 * and on its first call also subscribes to zone-capture and hero-kill events. Event 1206 shifts
 * BattlePanel's upper widgets once and shows the panel. Captures are queued and released one per
 * tweenLength seconds from Update, while each kill creates a tip immediately.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI.Battle
{
	using Evteno;
	using Evteno.SceneWidgets;
	using Table;

	public class BattleCzPanel : Panel
	{
		[System.Serializable]
		public class Faction
		{
			public GameObject				gameObject;
			public UISprite					sigil;
			public UIProgressBar			progress;

			[System.NonSerialized]
			public ConflictZoneScore.FactionScore factionScore;
			private int						mTargetScore;
			private int						mScore;

			/// <summary>
			/// A null factionScore hides this row, and Update then skips it.
			/// </summary>
			public void Init(ConflictZoneScore.FactionScore factionScore, int targetScore) {
				this.factionScore				= factionScore;
				mTargetScore					= targetScore;
				gameObject.SetActive			(null != factionScore);
			}

			public void Update() {
				// The last shown score is cached so the bar is rewritten only on change; the value
				// is score/target, e.g. 300 of 1000 gives 0.3.
				if(null != factionScore && mScore != factionScore.score) {
					mScore						= factionScore.score;
					progress.value				= (float)mScore / mTargetScore;
				}
			}
		}

		struct CaptureTip
		{
			public BattleCzNotice		notice;

			public CaptureTip(UIWidget widget) {
				notice						= widget.GetComponent<BattleCzNotice>();
			}
		}

		struct CaptureTipReq
		{
			public int					seq;
			public bool					byOurSide;

			public CaptureTipReq(int seq, bool byOurSide) {
				this.seq					= seq;
				this.byOurSide				= byOurSide;
			}
		}

		struct KillTip
		{
			public UILabel				label;

			public KillTip(UIWidget widget) {
				label						= widget.GetComponent<UILabel>();
			}
		}

		/// <summary>
		/// duration is how many seconds each capture or kill tip lives before BattleTips fades it;
		/// tweenLength is the minimum gap in seconds between two capture tips.
		/// </summary>
		public float					duration		= 6.0f;
		public float					tweenLength		= 0.5f;

		public Faction					mine;
		public Faction					rival;

		public UIWidget					upperArea;
		public Transform				captureIconGrid;
		public UISprite[]				captureIcons;
		public UIProgressBar			captureProgress;

		public BattleTips				captureTips;
		public BattleTips				killTips;

		// 是否已移动战斗面板上方组件
		private bool					mMovedBattlePanelUpperArea	= false;

		private bool					mSubscribeEvents			= false;
		
		// 捕获提示定时器
		private float					mCaptureTipTimer			= 0;
		/// <summary>
		/// Capture events wait here so that a burst of captures is shown one tip at a time.
		/// </summary>
		private Queue<CaptureTipReq>	mCaptureTipReqs				= new Queue<CaptureTipReq>();

		public float colorSpeed = 15.0f;

		BattlefieldManager battlefield {
			get {
				return BattlefieldManager.Instance;
			}
		}

		protected override void OnEventSetup() {
			GameEvent.Subscribe(1203, Init);
			GameEvent.Subscribe(1204, Init);
			GameEvent.Subscribe(1206, ShowPanel);
		}

		protected override void OnDestroy() {
			GameEvent.Unsubscribe(1203, Init);
			GameEvent.Unsubscribe(1204, Init);
			GameEvent.Unsubscribe(1206, ShowPanel);
			base.OnDestroy();
		}

		void Update() {
			mine.Update();
			rival.Update();

			UpdateCaptureTips();
			UpdateCaptureIcons();
		}

		void Init(int e, object[] p) {
			ConflictZoneScore score		= SceneWidgetManager.Instance.root.FindWidget<ConflictZoneScore>();

			int camp					= battlefield.player.mine.camp;
			// For camp 0 the icon grid is mirrored horizontally, which reverses the on-screen
			// order of the zone icons.
			if(camp != 0) {
				captureIconGrid.localScale= Vector3.one;
			}
			else {
				captureIconGrid.localScale= new Vector3(-1, 1, 1);
			}

			// 区分faction
			ConflictZoneScore.FactionScore mineScore = null;
			ConflictZoneScore.FactionScore rivalScore = null;
			// Any faction whose camp differs from the player's becomes rival, and each later match
			// overwrites the earlier one.
			for(int i = 0; i < score.factionScores.Count; ++i) {
				ConflictZoneScore.FactionScore factionScore = score.factionScores[i];
				if(factionScore.camp == camp) {
					mineScore		= factionScore;
				}
				else {
					rivalScore		= factionScore;
				}
			}

			mine.Init(mineScore, score.targetScore);
			rival.Init(rivalScore, score.targetScore);

			// Init can run for both 1203 and 1204; this flag keeps the capture and kill handlers
			// from being subscribed more than once.
			if(!mSubscribeEvents) {
				List<ConflictZone> conflictZones	= SceneWidgetManager.Instance.root.FindWidgets<ConflictZone>(null);
				for(int i = 0; i < conflictZones.Count; ++i) {
					conflictZones[i].rig.InternalSubscribe(Rig.Event.OnCZCaptured, OnCZCaptured);
				}

				foreach(BattlePlayer player in battlefield.player.battlePlayers) {
					player.heros.ForEach(delegate(Character hero) {
						// The hero is copied per iteration so each kill handler reports the hero
						// it was attached to.
						Character theHero	= hero;
						hero.events.Subscribe(CharacterEvents.Event.OnKill, delegate(TargetObject target, int[] parameters) {
							OnKill(theHero, target.character);
						});
					});
				}

				mSubscribeEvents		= true;
			}
		}

		void ShowPanel(int e, object[] p) {
			if(!mMovedBattlePanelUpperArea) {
				BattlePanel battlePanel	= UIManager.Instance.GetPanel<BattlePanel>();
				if(null != battlePanel) {
					// 移动左侧组件
					for(int i = 0; i < battlePanel.upperLeft.Count; ++i) {
						Vector3 localPosition 					= battlePanel.upperLeft[i].localPosition;
						localPosition.y 						-= upperArea.height;
						battlePanel.upperLeft[i].localPosition	= localPosition;
					}
					// 移动右侧组件
					UIWidget minimapFrame	= battlePanel.minimapTexture.transform.parent.GetComponent<UIWidget>();
					minimapFrame.gameObject.SetActive(false);

					// The left widgets drop by upperArea's height, while the right widgets rise
					// into the hidden minimap's space; e.g. a 200-high frame with an 80-high
					// upperArea gives 200−80−12 = 108 units upward.
					float offsetY		= minimapFrame.height - upperArea.height - 12;
					for(int i = 0; i < battlePanel.upperRight.Count; ++i) {
						Transform trans	= battlePanel.upperRight[i];
						Vector3 localPosition 		= trans.localPosition;
						localPosition.y 			+= offsetY;
						trans.localPosition	= localPosition;
					}
				}
				// This is set even when no BattlePanel exists, so the layout shift is attempted
				// only once.
				mMovedBattlePanelUpperArea = true;
			}

			Show = true;
		}

		void UpdateCaptureTips() {
			// The timer restarts at tweenLength whenever it expires, whether or not a request was
			// dequeued, so three simultaneous captures with tweenLength 0.5 appear roughly 0, 0.5
			// and 1.0 seconds apart.
			if((mCaptureTipTimer -= Time.deltaTime) <= 0.0f) {
				if(mCaptureTipReqs.Count > 0) {
					CaptureTipReq req = mCaptureTipReqs.Dequeue();

					CaptureTip tip	= new CaptureTip(captureTips.Add(duration));
					tip.notice.Play(req.seq, req.byOurSide);
				}

				mCaptureTipTimer 	= tweenLength;
			}
		}

		void UpdateCaptureIcons() {
			for(int i = 0; i < captureIcons.Length; ++i) {
				UISprite icon						= captureIcons[i];
				Color current 						= Color.white;
				// If both factions list index i, mine wins; an icon no faction owns fades back to
				// white.
				if(mine.factionScore != null && mine.factionScore.czSeqs.Contains(i)) {
					current							= ConflictZone.CampColor(mine.factionScore.camp);
				}
				else if(rival.factionScore != null && rival.factionScore.czSeqs.Contains(i)) {
					current							= ConflictZone.CampColor(rival.factionScore.camp);
				}

				// Each icon eases toward its target colour at colorSpeed×deltaTime per frame.
				icon.color							= Color.Lerp(icon.color, current, colorSpeed * Time.deltaTime);
			}
		}

		void OnCZCaptured(Rig sourceRig, Rig.Event e, params object[] p) {
			// p[0] is the zone's seq and p[2] the camp that took it; p[1] is not read here.
			int seq						= (int)p[0];
			int destCamp				= (int)p[2];
			int myCamp					= battlefield.player.mine.camp;

			mCaptureTipReqs.Enqueue(new CaptureTipReq(seq, destCamp == myCamp));
		}

		void OnKill(Character attacker, Character target) {
			BattlePlayer enemy			= battlefield.player.GetPlayer(attacker);
			BattlePlayer slain			= battlefield.player.GetPlayer(target);
			if(null != enemy && null == slain) {
				return;
			}

			// Each name is wrapped in NGUI colour markup using that player's camp colour, and both
			// names fill the localized kill message.
			string name1			= string.Format("[{0}]{1}[-]", ConflictZone.CampColor(enemy.camp).ToHex(false), enemy.playerName);
			string name2			= string.Format("[{0}]{1}[-]", ConflictZone.CampColor(slain.camp).ToHex(false), slain.playerName);
			KillTip tip				= new KillTip(killTips.Add(duration));
			tip.label.text			= string.Format(StringTable.getUiValue("D_UI_BATTLE_CZ_PANEL_1"), name1, name2);
		}
	}
}
