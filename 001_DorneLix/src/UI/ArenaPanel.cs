/*
 * Runs the main arena screen: rank, challenge count, cooldown countdown, rival list, rank-reward
 * icons, line-up combat power and the arena red packet. Open() only sends MSG_CS_ArenaOpen with
 * is_refresh_challenge_list set. The screen is filled when Open(message) or FreshData is called
 * with an MSG_SC_ArenaOpen. The cooldown runs as a coroutine on lb_cold_down_time. It is restarted
 * by the NextChallengeTime setter, by FreshData and by the ARENA_CD_UPDATE event, and it sets
 * can_challenge, which ChanllengeClick checks. OnEventSetup subscribes to that event and builds
 * the award icons and the line-up binding; OnDestroy unsubscribes.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Network;
using proto;
using DorneLix.Evteno;
using table;

namespace DorneLix.UI
{
	sealed internal class ArenaPanel : Panel
	{
		public GameObject obj_rule_btn;
		public GameObject obj_store_btn;
		public GameObject obj_rank_btn;
		public UIButton obj_challenge_btn;
		public GameObject obj_close;
		public UILabel lb_challenge_times;
		public UILabel lb_cold_down_time;
		public UILabel lb_rank_num;
		public UILabel lb_history_rank_num;
		public UILabel lb_arena_fight_value;
		public Transform[] tf_icon_pos;
		public GameObject obj_clear_time_btn;
		public GameObject obj_refresh_list_btn;
		public UILabel lb_refresh_counting;
		public UILabel lb_refresh_finish;
		public UISprite sp_btn_bg;
		public Transform tf_move_flag;
		public UISprite sp_red_envelope;
		public UILabel lb_red_envelope_desc;
		public GameObject obj_template_slot;
		public GameObject ep_red_envelope;
		public GameObject obj_arena_shop_red;
		public ArenaRivals rivals;
		public UILabel combat_power;

		/// <summary>
		/// Written only by RefreshTimeShow: false while a countdown is running, true once it
		/// reaches zero.
		/// </summary>
		private bool can_challenge = false;
		private int rank_num = 0;
		private List<GridAwardSquare> mGridAwardList;
		/// <summary>
		/// Bound to the eARENA line-up proxy in OnEventSetup and passed to DuelPreparePanel when a
		/// challenge starts.
		/// </summary>
		private LineUpAdjust lineupAdjust = new LineUpAdjust();

		private MSG_SC_ArenaOpen message_;

		public ArenaPanel()
		{
		}

		public int RankNum
		{
			get
			{
				return rank_num;
			}
		}

		public bool CanChallenge
		{
			get
			{
				return can_challenge;
			}
		}
		/// <summary>
		/// Takes remaining seconds. Stopping first keeps a single countdown writing the label and
		/// can_challenge; two running together would both write the same label and flag.
		/// </summary>
		public int NextChallengeTime
		{
			set
			{
				lb_cold_down_time.StopAllCoroutines();
				lb_cold_down_time.StartCoroutine(RefreshTimeShow(value));
			}
		}

		public void Open(MSG_SC_ArenaOpen message)
		{
			message_ = message;
			Show = true;
			FreshData(message_);
		}

		public void Open()
		{
			Show = true;
			MSG_CS_ArenaOpen msg = new MSG_CS_ArenaOpen();
			msg.is_refresh_challenge_list = true;

			NetworkManager.Instance.SendMessage(msg);
		}

		public void Close()
		{
			Show = false;
		}

		public void FreshShopSymbol()
		{
		}

		public void UpdateFreshBtn()
		{
			if (obj_refresh_list_btn.activeSelf)
			{
				lb_refresh_counting.gameObject.SetActive(true);
				lb_refresh_finish.gameObject.SetActive(false);

				lb_refresh_counting.StopAllCoroutines();
				lb_refresh_counting.StartCoroutine(UpdateRefreshBtn());
			}
		}

		/// <summary>
		/// The red packet shows while the arena packet can still be grabbed, as on the main panel.
		/// </summary>
		public void FreshRedPocket()
		{
			RedPackageManager red = RedPackageManager.Instance;
			sp_red_envelope.gameObject.SetActive(red.ArenaRedPackageValid && !red.redPackageInfo.pvp_is_finish
				&& !red.redPackageInfo.guids.Contains(red.redPackageInfo.pvp_guid)
				&& red.valid_get_guid_cnt < red.redPackageInfo.max_redpackets);
		}

		public void FreshData(MSG_SC_ArenaOpen message)
		{
			message_ = message;

			NextChallengeTime = message_.challenge_cooldown;
			// A rank of 0 means the player is not ranked and shows the not-on-list text instead of
			// the formatted rank.
			lb_rank_num.text = ((message.rank != 0) ? string.Format(Table.StringTable.getUiValue("D_UI_ARENA_PANEL_14"), message.rank) : Locale.Text.arena_not_on_ranking_list);
			rank_num = message.rank;

			// Shows ChallengeTimes over the first r_int of G_MAX_ARENA_CHALLENGE_TIMES, so 3 and 5
			// give "3/5".
			lb_challenge_times.text = ArenaManager.Instance.ChallengeTimes + "/" + TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0];

			rivals.Init(message_.challenge_list);
			FreshAwardInfo();
		}

		void RefreshChallenge()
		{
			// The cost list is indexed by the number of purchases already made. With costs 20, 50
			// and 100 and one purchase, the popup quotes 50. Once purchases reach the list length,
			// no popup appears.
			List<int> costList = TableManager.Instance.global_.GetRecord("G_ARENA_BUY_RESET_TIMES_COST").r_int;

			if (costList.Count > ArenaManager.Instance.BuyChallengeTimes)
			{
				int cost = costList[ArenaManager.Instance.BuyChallengeTimes];

				List<PopupWindowPanel.BtnSetup> btnList = new List<PopupWindowPanel.BtnSetup>();
				// Cancel does nothing beyond what the popup itself does; only OK goes on to
				// RefreshNum.
				btnList.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject go)
				{

				}));
				btnList.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject go)
				{
					RefreshNum();
				}));
				UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_ACTIVITY_JJCTIPS017"), cost), btnList, false);
			}
		}

		void RefreshNum()
		{
		}

		void OnRefreshButtonClick(GameObject go)
		{
			RefreshChallenge();
		}

		public void FreshLineUpInfo()
		{
		}

		public void FreshAwardInfo()
		{
			// A rank of zero or less uses the last award record. Any other rank uses the first
			// record, in list order, whose rank threshold is at least the player's rank. With
			// thresholds 1, 2, 3, 10 and 50, rank 7 picks the 10 record. A rank above every
			// threshold rebinds nothing.
			var rank = message_.rank;
			var awards = TableManager.Instance.arena_rank_award_.RecordList;

			if (rank <= 0)
			{
				ShowAward(awards[awards.Count - 1]);
			}
			else
			{
				for (int i = 0; i < awards.Count; i++)
				{
					if (rank <= awards[i].rank)
					{
						ShowAward(awards[i]);
						break;
					}
				}
			}
		}

		void Update()
		{
			// Checked every frame, so the challenge button is enabled exactly while a rival is
			// selected.
			obj_challenge_btn.isEnabled = null != rivals.selected;
		}

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close).onClick = delegate
			{
				Close();
			};
			// These handlers use +=, while the close button's handler replaces any existing one.
			UIEventListener.Get(obj_store_btn).onClick += OnStoreClick;
			UIEventListener.Get(obj_clear_time_btn).onClick += OnResetTimeClick;
			UIEventListener.Get(obj_refresh_list_btn).onClick += OnRrefreshListClick;
			UIEventListener.Get(sp_red_envelope.gameObject).onClick += OnClickRedPacket;
			UIEventListener.Get(obj_rule_btn).onClick += OnRuleButClick;
			obj_challenge_btn.onClick.Add(new EventDelegate(ChanllengeClick));

			mGridAwardList = new List<GridAwardSquare>();
			for (int i = 0; i < tf_icon_pos.Length; i++)
			{
				// One award icon per tf_icon_pos holder, kept in mGridAwardList in the same order
				// and hidden at first.
				GridAwardSquare g = UICommon.InstantiatePrefabComponent<GridAwardSquare>(GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject, tf_icon_pos[i], 0.9f).GetComponent<GridAwardSquare>();
				mGridAwardList.Add(g);
				g.gameObject.SetActive(false);
			}

			GameEvent.Subscribe(GameEvent.ARENA_CD_UPDATE, OnUpdateArenaCD);

			var proxy = LineUpManager.Instance.GetLineUpProxyByType(LineUpType.eARENA);
			lineupAdjust.Attach(proxy, false);
			// After this, the combat-power label refreshes whenever lineupAdjust invokes
			// mCallback; the next line sets its first value.
			lineupAdjust.mCallback = UpdataCombatValue;
			combat_power.text = string.Format(Table.StringTable.getUiValue("D_UI_ARENA_PANEL_15"), lineupAdjust.GetProxy().GetCombatPower());
		}

		public void UpdataCombatValue()
		{
			combat_power.text = string.Format(Table.StringTable.getUiValue("D_UI_ARENA_PANEL_15"), lineupAdjust.GetProxy().GetCombatPower());
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.ARENA_CD_UPDATE, OnUpdateArenaCD);

			base.OnDestroy();
		}

		protected override void OnVisible()
		{
			base.OnVisible();

			// The return value is not used here.
			UserManager.Instance.IsNewFunctionHadOpen(snd_native_newbieguideserver.ID_TYPE.ACT_ARENA_SHOP);

			FreshShopSymbol();
			FreshRedPocket();
		}

		void OnUpdateArenaCD(int e, object[] p)
		{
			// The event carries the new cooldown in seconds as its first parameter.
			NextChallengeTime = (int)p[0];
		}

		/// <summary>
		/// next_challenge_time_ is the number of seconds remaining when the countdown starts. It is
		/// measured against realtimeSinceStartup, so timeScale has no effect, e.g. 125 shows
		/// "02:05". Once the remaining time reaches 0, the coroutine ends and allows challenging.
		/// </summary>
		System.Collections.IEnumerator RefreshTimeShow(int next_challenge_time_)
		{
			float startTime = Time.realtimeSinceStartup;
			while (true)
			{
				if (next_challenge_time_ > 0)
				{
					// Remaining whole seconds, measured from when the coroutine started. Starting
					// at 125, after 0.5 s this is 124.5, truncated to 124, shown as "02:04" with
					// an outline.
					int interval = (int)(next_challenge_time_ - Time.realtimeSinceStartup + startTime);
					if (interval > 0)
					{
						lb_cold_down_time.text = string.Format("{0:D2}:{1:D2}", interval / 60, interval % 60);
						lb_cold_down_time.effectStyle = UILabel.Effect.Outline8;
						can_challenge = false;
					}
					else
					{
						// Setting the value to 0 and continuing loops straight into the else
						// branch in the same frame, which writes "00:00", removes the outline and
						// sets can_challenge. Input of 0 or less goes there at once.
						next_challenge_time_ = 0;
						continue;
					}
				}
				else
				{
					lb_cold_down_time.text = string.Format("{0:D2}:{1:D2}", 0, 0);
					lb_cold_down_time.effectStyle = UILabel.Effect.None;
					can_challenge = true;

					yield break;
				}

				yield return null;
			}
		}

		void OnClickRedPacket(GameObject go)
		{
			// The query target is recorded in redPackageInfoStore before the query is sent with
			// the arena packet's guid and its sender's guid.
			RedPackageManager.Instance.redPackageInfoStore.red_packet_type = 2;
			RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = RedPackageManager.Instance.redPackageInfo.pvp_guid;
			RedPackageManager.Instance.redPackageInfoStore.red_packet_id = 11;
			RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(RedPackageManager.Instance.redPackageInfo.pvp_guid, RedPackageManager.Instance.redPackageInfo.pvp_sender_guid);
		}

		void OnRrefreshListClick(GameObject go)
		{
			// A refresh is only requested once RefreshChallengeNextTime has passed by server time;
			// earlier clicks are ignored.
			if ((ArenaManager.Instance.RefreshChallengeNextTime - NetworkManager.Instance.ServerTime).TotalSeconds <= 0)
			{
				MSG_CS_ArenaOpen msg = new MSG_CS_ArenaOpen();
				msg.is_refresh_challenge_list = true;

				NetworkManager.Instance.SendMessage(msg);
			}
		}

		System.Collections.IEnumerator UpdateRefreshBtn()
		{
			// Counts down against server time and re-reads RefreshChallengeNextTime each frame, so
			// a change to that time takes effect at once. For example, 45 s left shows "0:45" on a
			// grey button.
			var span = ArenaManager.Instance.RefreshChallengeNextTime - NetworkManager.Instance.ServerTime;

			while (span.TotalSeconds > 0)
			{
				lb_refresh_counting.gameObject.SetActive(true);
				lb_refresh_finish.gameObject.SetActive(false);

				lb_refresh_counting.text = string.Format("0:{0:D2}", (int)span.TotalSeconds);
				sp_btn_bg.color = UICommon.GrayPicColor;

				span = ArenaManager.Instance.RefreshChallengeNextTime - NetworkManager.Instance.ServerTime;
				yield return null;
			}

			// After time runs out, the finished label replaces the counter and the button colour
			// is restored.
			lb_refresh_finish.gameObject.SetActive(true);
			lb_refresh_counting.gameObject.SetActive(false);
			sp_btn_bg.color = UICommon.ColorPicColor;
		}

		void OpenLineUpPanel(GameObject go)
		{
			GridLineUpHero gridLine = go.GetComponent<GridLineUpHero>();

			if (gridLine != null)
			{
				// A slot at or below LevelLockMin shows the negated hero_index as the level it
				// needs, so an index of -30 is reported as 30.
				if (gridLine.PosInfo != null && gridLine.PosInfo.hero_index <= LineUpLock.LevelLockMin)
				{
					UIManager.Instance.Notice(string.Format(Locale.Text.lineup_pos_level_open_limit_text, -gridLine.PosInfo.hero_index));
					return;
				}
				StartCoroutine(UIManager.Instance.AsyncGetPanel<NewLineUpPanel>(delegate(Panel p)
				{
				}, false));
			}
		}

		void OnResetTimeClick(GameObject go)
		{
			MSG_CS_ArenaClearChallengeCoolDown msg = new MSG_CS_ArenaClearChallengeCoolDown();
			// is_query is set, so this message carries only a query flag.
			msg.is_query = true;
			NetworkManager.Instance.SendMessage(msg);
		}


		void OnStoreClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(delegate(Panel p)
			{
				((ExchangeShopPanel)p).Open((int)ExchangeType.eARENA);
			}, false));
		}

		void ChanllengeClick()
		{
			if (null == rivals.selected)
			{
				return;
			}

			if (!CanChallenge)
			{
				// While cooling down, a challenge click runs whatever is registered on the
				// clear-cooldown button, including OnResetTimeClick.
				UIEventListener.Get(obj_clear_time_btn).onClick(obj_clear_time_btn);
				return;
			}

			// Blocked only when used challenges have reached the table maximum and the VIP check
			// on purchased times also fails.
			if (TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0] <= ArenaManager.Instance.ChallengeTimes
					&& !UserManager.Instance.IsVipAdditionTimesEnough(VIPIDType.VIP_ID_ARENA_TIMES, ArenaManager.Instance.BuyChallengeTimes, true))
			{
				UIManager.Instance.Notice(Table.StringTable.getValue("D_TIMES_MAX"));
				return;
			}
			// The duel preparation receives the arena line-up, the chosen rival and the current
			// rank.
			UIManager.Instance.OpenPanel<DuelPreparePanel>(DuelPrepare.PrepareForArena.name, lineupAdjust, rivals.selected, RankNum);
		}

		void OnRankListClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>(delegate(Panel p)
			{
				((RankingPanel)p).Open((int)RankType.ARENA);
			}, false));
		}

		void OnRuleButClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaRulePanel>(delegate(Panel p)
			{
				((ArenaRulePanel)p).Open();
			}, false));
		}

		void ShowAward(ArenaRankAwardRecord record)
		{
			// Slots fill in order: arena coins if positive, then diamonds if positive, then
			// record.award items. With both currencies and three items over five holders, slots 0
			// and 1 hold coins and diamonds and slots 2 to 4 hold items 0 to 2. Slots beyond the
			// available items are left as they were.
			int offset = 0;
			if (record.arena_coin_award > 0)
			{
				mGridAwardList[offset].BindData(new GridAward.AwardInfo((int)BasicProp.TypeEnum.ITEM_ARENACOIN, 0, record.arena_coin_award));
				offset++;
			}

			if (record.diamond_award > 0)
			{
				mGridAwardList[offset].BindData(new GridAward.AwardInfo((int)BasicProp.TypeEnum.ITEM_DIAMOND, 0, record.diamond_award));
				offset++;
			}

			for (int i = offset; i < tf_icon_pos.Length; i++)
			{
				if (record.award.Count > i - offset)
				{
					mGridAwardList[i].BindData(new GridAward.AwardInfo(record.award[i - offset].type, record.award[i - offset].id, record.award[i - offset].num));
				}
			}
		}
	}//;
}//;
