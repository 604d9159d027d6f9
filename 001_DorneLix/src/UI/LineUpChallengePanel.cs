/*
 * Loads the main line-up into a LineUpAdjust, draws its positions in hero_on_line_up_item, and
 * pages the owned heroes eight at a time into bag_items, filtered by occupation or race and
 * sorted. Clicking a bag hero puts it into the first empty position or takes it off the line-up.
 * Both go through OnHeroChangeDelegate, which updates combat power and redraws. Open must run
 * first, and bag_items are filled by SetBagheros from OnVisible. The close, line-up and challenge
 * buttons each call Sync2Server and only record intent in close_panel and
 * cache_goto_challange_flag_. LineUpSendCallback reads those flags to start the challenge, open
 * another panel or just hide.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
	public sealed class LineUpChallengePanel : Panel
	{
		public delegate void DragLineUpDownDelegate();
		/// <summary>
		/// One entry per challenge type, indexed by the integer value of type_ in Init and
		/// UpdateLineUpCombat, so the array order must follow the ChanllengeType values.
		/// </summary>
		public LineUpChallengePanel.ChanllengeBasicSet[] basic_set_;
		public LineUpExchangeHeroItem[] hero_on_line_up_item;
		public UILabel lb_title;
		public UILabel limitLabel;
		public UILabel limitLabelPrefix;
		public UILabel combatLabel;
		public UILabel notEquipLabel;
		public SelectPopupList popup_occupation_list;
		public SelectPopupList popup_race_list;
		public GameObject closeButton;
		public GameObject leftButton;
		public GameObject rightButton;
		public GameObject lineUpButton;
		public GameObject challengeButton;
		public UnityEngine.GameObject[] move_sprites;
		public UILabel lb_left_button_desc;
		public UILabel lb_right_button_desc;
		public UIGrid grid_;
		public GameObject obj_bag_item_click;
		public EffectPoint ep_click_on_line_up;
		/// <summary>
		/// currentPage is 1-based, and both values become 0 when the filter leaves no heroes.
		/// </summary>
		public int currentPage = 1;
		public int allPage = 1;
		public delegate bool HeroChangeDelegate(int pos_index, int hero_index);
		public delegate void Refresh();
		/// <summary>
		/// Set by the challenge button and cleared by the line-up button before Sync2Server.
		/// LineUpSendCallback reads it to decide whether to launch the challenge.
		/// </summary>
		private bool cache_goto_challange_flag_;
		/// <summary>
		/// Row id in the stage limit table, -1 until Open sets it. Init hides the limit labels when
		/// no record is found.
		/// </summary>
		private int str_limit_id = -1;
		private ChanllengeFromFunc from_function = ChanllengeFromFunc.INVALID;
		private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
		private List<int> hero_link_id_list = new List<int>();
		/// <summary>
		/// True when the close button started the sync, so LineUpSendCallback only hides the panel.
		/// </summary>
		private bool close_panel;
		/// <summary>
		/// Open sets one of these two and nulls the other, chosen by more_callback_num.
		/// </summary>
		private UIEventListener.VoidDelegate challenge_btn_callback_;
		private UIEventListener.VoidDelegate[] list_challent_callback_;
		private GameObject challenge_callback_btn_go_;
		/// <summary>
		/// Eight slots, matching the page size used by ShowBagHeros. They are filled lazily by
		/// SetBagheros.
		/// </summary>
		private ChanllengeBagItem[] bag_items = new ChanllengeBagItem[8];
		private ChanllengeType type_;
		private table.StageLimitRecord stage_limit_record_;
		public LineUpAdjust LineUpHeroAdjust
		{
			get
			{
				return this.lineup_adjust_;
			}
		}
		/// <summary>
		/// Ids of heroes to highlight in the bag, compared by CheckSoulLink against each shown
		/// hero's RawInfo.id. The setter stores the given list itself.
		/// </summary>
		public List<int> BagFateID
		{
			get
			{
				return this.hero_link_id_list;
			}
			set
			{
				this.hero_link_id_list = value;
			}
		}
		protected override void OnEventSetup()
		{
			UIEventListener.Get(this.closeButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCloseButtonClick);
			UIEventListener.Get(this.leftButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnLeftButttonClick);
			UIEventListener.Get(this.rightButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnRightButttonClick);
			UIEventListener.Get(this.lineUpButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnLineUpButtonClick);
			UIEventListener.Get(this.challengeButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnChallengeButtonClick);
			// Either filter redraws the bag from page one. The selected key is read back from the
			// popups in ShowBagHeros.
			this.popup_occupation_list.SelectOnlyDel = new SelectPopupList.SelectOnlyDelegate(this.RefreshBagHeros);
			this.popup_race_list.SelectOnlyDel = new SelectPopupList.SelectOnlyDelegate(this.RefreshBagHeros);
		}
		protected override void OnVisible()
		{
			// Creates the bag slots before anything reads them, since ShowBagHeros touches all
			// eight.
			this.SetBagheros();
		}
		protected override void OnInvisible()
		{
			base.OnInvisible();
			// Refreshes the stage detail red dot and the explore map's bag button if those panels
			// are still visible once this one hides.
			if (UIManager.Instance.IsPanelVisible<StageDetailPanel>())
			{
				UIManager.Instance.GetPanel<StageDetailPanel>(null).IsRedDotOn();
			}
			if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
			{
				UIManager.Instance.GetPanel<ExploreMapPanel>(null).RefreshBagAddHeroBtn();
			}
		}
		public void Open(LineUpChallengePanel.LineUpChanllengeInit init_data)
		{
			// Only one callback source is kept. The other is nulled so a reused panel does not
			// fire the previous opening's callback.
			if (!init_data.more_callback_num)
			{
				this.challenge_btn_callback_ = init_data.challange_btn_callback;
				this.list_challent_callback_ = null;
			}
			else
			{
				this.list_challent_callback_ = init_data.challange_btn_callback_list;
				this.challenge_btn_callback_ = null;
			}
			this.challenge_callback_btn_go_ = init_data.btn_go;
			this.close_panel = false;
			this.str_limit_id = init_data.limit_id_;
			this.from_function = init_data.from_func_;
			this.type_ = init_data.chanllenge_type_;
			// Prestige war filters the bag by race, every other source by occupation.
			this.popup_occupation_list.gameObject.SetActive(this.from_function != ChanllengeFromFunc.PRESTIGEWAR);
			this.popup_race_list.gameObject.SetActive(this.from_function == ChanllengeFromFunc.PRESTIGEWAR);
			base.Show = true;
			this.Init((int)this.type_);
			// The editor starts from the main line-up and the main hero, whatever the challenge
			// type.
			UserLineUpProxy user_line_up_proxy = new UserLineUpProxy();
			user_line_up_proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByType(proto.LineUpType.DEFAULTLINUPTYPE_MAIN), UserManager.Instance.GetMainHeroID());
			this.lineup_adjust_.Attach(user_line_up_proxy, false);
			this.UpdateLineUpCombat();
			this.ShowLineUpHeros();
			this.ShowBagHeros(true);
		}
		public void UpdateInfo()
		{
			this.UpdateLineUpCombat();
			this.ShowLineUpHeros();
		}
		public void RefreshBagHeros(int hero_type)
		{
			this.ShowBagHeros(true);
		}
		public void ShowBagHeros(bool reset_current_page)
		{
			// A popup key of -1 lets every hero through.
			List<UserHero> list = new List<UserHero>();
			foreach (UserHero userHero in HeroManager.Instance.AllUserHero)
			{
				if (this.from_function != ChanllengeFromFunc.PRESTIGEWAR)
				{
					if (userHero.heroRecord.occupation == this.popup_occupation_list.Key || this.popup_occupation_list.Key == -1)
					{
						list.Add(userHero);
					}
				}
				else if (userHero.heroRecord.race == this.popup_race_list.Key || this.popup_race_list.Key == -1)
				{
					list.Add(userHero);
				}
			}
			list.Sort(new Comparison<UserHero>(this.CompareHero));
			// Ceiling division by the page size: 17 heroes give (17+7)/8 = 3 pages, and 0 heroes
			// give 0 pages, with currentPage set to 0.
			this.allPage = (list.Count + 7) / 8;
			if (reset_current_page)
			{
				this.currentPage = ((this.allPage != 0) ? 1 : 0);
			}
			else if (this.currentPage > this.allPage)
			{
				this.currentPage = this.allPage;
			}
			// The left button is hidden again below on page one, so it only shows from page two
			// on.
			this.leftButton.SetActive(this.currentPage > 0 && this.allPage > 1);
			this.rightButton.SetActive(this.currentPage < this.allPage && this.allPage > 1);
			// Every slot is hidden first so a short last page shows nothing left over from the
			// previous page.
			for (int i = 0; i < this.bag_items.Length; i++)
			{
				this.bag_items[i].gameObject.SetActive(false);
			}
			int num = this.currentPage - 1;
			int j = -1;
			if (num == 0)
			{
                this.leftButton.gameObject.SetActive(false);
            }
			for (int k = 0; k < list.Count; k++)
			{
				// Maps a list index to a slot on the current page: on page 2 (num 1), k = 8..15
				// gives j = 0..7, and other indices are skipped.
				j = k - 8 * num;
				if (j >= 0 && j <= 7)
				{
					bool flag = false;
					for (int l = 0; l < this.hero_on_line_up_item.Length; l++)
					{
						// The on-line-up flag comes from the positions currently drawn in
						// hero_on_line_up_item, so ShowLineUpHeros must have run for it to be
						// current.
						if ((long)this.hero_on_line_up_item[l].HeroIndex == (long)list[k].RawInfo.grid_index)
						{
							flag = true;
							break;
						}
					}
					UserHero data = list[k];
					this.bag_items[j].ShowData(flag, data);
				}
			}
			// Highlights are reapplied because the slots may now hold different heroes.
			this.CheckSoulLink();
		}
		private void SetBagheros()
		{
			for (int i = 0; i < 8; i++)
			{
				// Existing slots are kept, so repeated visibility creates no duplicates.
				if (this.bag_items[i] != null)
				{
					continue;
				}
				ChanllengeBagItem chanllengeBagItem = UICommon.InstantiatePrefabGameObjectComponent<ChanllengeBagItem>(this.obj_bag_item_click, this.grid_.transform, 1f, 0f, 0f);
				this.bag_items[i] = chanllengeBagItem;
				chanllengeBagItem.OnHeroClick = new UIEventListener.VoidDelegate(this.OnChangeBagHeroClick);
			}
			this.grid_.Reposition();
		}
		private void OnChangeBagHeroClick(GameObject go)
		{
			ChanllengeBagItem component = go.GetComponent<ChanllengeBagItem>();
			if (component != null && component.Valid)
			{
				// Heroes are identified by grid_index throughout the line-up code.
				int num = (int)component.HeroData.RawInfo.grid_index;
				List<LineUpPos> list = this.lineup_adjust_.GetProxy().ListUpHeroList();
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].heroIndex == num)
					{
						// A hero already on the line-up is taken off its position (hero index -1).
						// The bag item's state is cleared only if that removal succeeded.
						if (!this.OnHeroChangeDelegate(i, -1))
						{
							return;
						}
						component.ChangeLineUpState(false);
						return;
					}
				}
				// Otherwise the hero goes to the first empty position. With no empty position
				// (negative index), the click does nothing.
				int firstEmptyPosIndex = this.lineup_adjust_.GetFirstEmptyPosIndex();
				if (firstEmptyPosIndex >= 0)
				{
					this.HandlerDisapear(firstEmptyPosIndex, num, component);
				}
			}
		}
		public void HandlerDisapear(int empty_pos_index, int hero_index, ChanllengeBagItem item)
		{
			if (!this.OnHeroChangeDelegate(empty_pos_index, hero_index))
			{
				return;
			}
			this.ShowLineUpHeros();
			// Only additions redraw the bag here, because removals through LineUpHeroDown redraw
			// it themselves when done.
			if (hero_index >= 0)
			{
				this.ShowBagHeros(false);
			}
		}
		/// <summary>
		/// Runs after the player agreed to leave team matching: fires the single callback, or the
		/// first of the list, then hides the panel.
		/// </summary>
		private void MatchingDelegate()
		{
			if (this.challenge_btn_callback_ != null)
			{
				this.challenge_btn_callback_(this.challenge_callback_btn_go_);
				this.cache_goto_challange_flag_ = false;
			}
			if (this.list_challent_callback_ != null)
			{
				this.list_challent_callback_[0](this.challenge_callback_btn_go_);
				this.cache_goto_challange_flag_ = false;
			}
			base.Show = false;
		}
		/// <summary>
		/// Reads the flags left by the button that called Sync2Server: challenge, line-up button,
		/// or close.
		/// </summary>
		public void LineUpSendCallback()
		{
			if (this.cache_goto_challange_flag_)
			{
				if (this.from_function == ChanllengeFromFunc.ARENA)
				{
					// The arena fights with the championship line-up, which needs three heroes.
					int hero_count = LineUpManager.Instance.GetLineUpValidHero(proto.LineUpType.LUT_CHAMPIONSHIP);
					// With fewer than three valid championship heroes, the notice is shown and the
					// challenge request dropped.
					if (hero_count < 3)
					{
						UIManager.Instance.Notice(string.Format(global::DorneLix.Table.StringTable.getValue("D_ACTIVITY_JJCTIPS003"), 3));
						this.cache_goto_challange_flag_ = false;
						return;
					}
					// While team matching runs, the challenge waits on a popup: Cancel drops the
					// request, while OK runs MatchingDelegate and quits matching.
					if (TeamManager.Instance.StartMatching)
					{
						List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
						list.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_Cancel, delegate(GameObject go_)
						{
							this.cache_goto_challange_flag_ = false;
						}));
						list.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_OK, delegate(GameObject obj)
						{
							this.MatchingDelegate();
							TeamManager.Instance.QuitAutoMatchNotice();
						}));
						UIManager.Instance.PopupWindow(null, string.Format(global::DorneLix.Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), list, false, null);
						return;
					}
				}
				if (this.from_function == ChanllengeFromFunc.PRESTIGEWAR && TeamManager.Instance.StartMatching)
				{
					List<PopupWindowPanel.BtnSetup> list2 = new List<PopupWindowPanel.BtnSetup>();
					// Unlike the arena and transport cases, Cancel here leaves
					// cache_goto_challange_flag_ set, and OK does not call QuitAutoMatchNotice.
					list2.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_Cancel, delegate(GameObject go_)
					{
					}));
					list2.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_OK, delegate(GameObject obj_)
					{
						this.MatchingDelegate();
					}));
					UIManager.Instance.PopupWindow(null, string.Format(global::DorneLix.Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), list2, false, null);
					return;
				}
				if (this.from_function == ChanllengeFromFunc.TRANSPORT && TeamManager.Instance.StartMatching)
				{
					List<PopupWindowPanel.BtnSetup> list3 = new List<PopupWindowPanel.BtnSetup>();
					list3.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_Cancel, delegate(GameObject go_)
					{
						this.cache_goto_challange_flag_ = false;
					}));
					list3.Add(new PopupWindowPanel.BtnSetup(global::DorneLix.Locale.Text.s_OK, delegate(GameObject obj)
					{
						this.MatchingDelegate();
						TeamManager.Instance.QuitAutoMatchNotice();
					}));
					UIManager.Instance.PopupWindow(null, string.Format(global::DorneLix.Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), list3, false, null);
					return;
				}
				// With no matching in progress, the challenge starts directly with the same
				// callback choice as MatchingDelegate.
				if (this.challenge_btn_callback_ != null)
				{
					this.challenge_btn_callback_(this.challenge_callback_btn_go_);
					this.cache_goto_challange_flag_ = false;
				}
				if (this.list_challent_callback_ != null)
				{
					this.list_challent_callback_[0](this.challenge_callback_btn_go_);
					this.cache_goto_challange_flag_ = false;
				}
				base.Show = false;
			}
			else if (!this.close_panel)
			{
				// Line-up button path: prestige war hands over to the second entry of the callback
				// list when it is set, and other sources open NewLineUpPanel.
				if (this.from_function == ChanllengeFromFunc.PRESTIGEWAR)
				{
					if (this.list_challent_callback_ != null && this.list_challent_callback_[1] != null)
					{
						this.list_challent_callback_[1](this.challenge_callback_btn_go_);
						this.cache_goto_challange_flag_ = false;
					}
					base.Show = false;
					return;
				}
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewLineUpPanel>(delegate(Panel p)
				{
				}, false, false));
				base.Show = false;
			}
			else
			{
				// Close button path: the sync was the only work left.
				base.Show = false;
			}
		}
		/// <summary>
		/// Applies one change at pos_index and returns true only when the result is OK. A
		/// hero_index of 0 or more places that hero there, swapping if it is already on the
		/// line-up. A negative hero_index removes the hero at pos_index.
		/// </summary>
		public bool OnHeroChangeDelegate(int pos_index, int hero_index)
		{
			LineUpAdjustRet lineUpAdjustRet = LineUpAdjustRet.OK;
			bool flag = false;
			List<LineUpPos> list = this.lineup_adjust_.GetProxy().ListUpHeroList();
			// An out-of-range position is rejected before anything changes.
			if (pos_index < 0 || pos_index >= list.Count)
			{
				return false;
			}
			int num = -1;
			if (hero_index >= 0)
			{
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].Hero != null && (long)list[i].Hero.RawInfo.grid_index == (long)hero_index)
					{
						num = i;
						break;
					}
				}
			}
			// Placing a hero at the position it already holds is a no-op reported as false.
			if (num == pos_index)
			{
				return false;
			}
			if (hero_index >= 0)
			{
				if (num >= 0)
				{
					lineUpAdjustRet = this.lineup_adjust_.HeroExchange(pos_index, num);
				}
				else
				{
					lineUpAdjustRet = this.lineup_adjust_.HeroOnOff(pos_index, hero_index, true);
				}
			}
			else
			{
				lineUpAdjustRet = this.LineUpHeroDown(pos_index, hero_index, list, true);
				flag = true;
			}
			this.UpdateLineUpCombat();
			switch (lineUpAdjustRet)
			{
			case LineUpAdjustRet.LastHeroOff:
				UIManager.Instance.Notice(global::DorneLix.Table.StringTable.getValue("D_FORMATION_TIPS001"));
				break;
			case LineUpAdjustRet.OccupationNotMatch:
				UIManager.Instance.Notice(global::DorneLix.Table.StringTable.getValue("D_FORMATION_TIPS002"));
				break;
			}
			// The fate panel opens after an attempt to place a hero from outside the line-up;
			// swaps and removals skip it.
			if (num < 0 && !flag)
            {
                this.lineup_adjust_.OpenFateActivePanel(pos_index);
            }
			return lineUpAdjustRet == LineUpAdjustRet.OK;
		}
		/// <summary>
		/// Removes the hero at pos_index while keeping the valid heroes packed at the front of the
		/// line-up.
		/// </summary>
		private LineUpAdjustRet LineUpHeroDown(int pos_index, int hero_index, List<LineUpPos> lineup_heros, bool need_play_anim = true)
		{
			// Stops any slide still running and snaps the sprites back before the data changes
			// again.
			base.StopAllCoroutines();
			this.ResetPosMove();
			this.ShowLineUpHeros();
			// Counts the positions holding a valid hero.
			int num = 0;
			int num2 = 1;
			if (num2 == 1)
			{
				for (int i = 0; i < lineup_heros.Count; i++)
				{
					if (lineup_heros[i].IsValid())
					{
						num++;
					}
				}
			}
			// Removing the last valid hero needs no shifting, so it goes through HeroOnOff, which
			// can refuse with LastHeroOff.
			if (pos_index == num - 1)
			{
				LineUpAdjustRet result = this.lineup_adjust_.HeroOnOff(pos_index, hero_index, true);
				this.UpdateInfo();
				this.ShowBagHeros(false);
				return result;
			}
			// Bubbles the removed hero to the last valid position: with 4 valid heroes and
			// pos_index 1, exchanges (1,2) and (2,3) leave it at 3, which SetEmpty clears. This
			// path runs only when a hero follows pos_index, so the line-up never ends empty here.
			for (int j = pos_index; j < num - 1; j++)
			{
				this.lineup_adjust_.HeroExchange(j, j + 1);
			}
			lineup_heros[num - 1].SetEmpty();
			if (need_play_anim)
			{
				base.StartCoroutine(this.PlayHeroDownFromLineUp(pos_index, num, lineup_heros));
			}
			else
			{
				this.ResetPosMove();
				this.UpdateInfo();
				this.ShowBagHeros(false);
			}
			return LineUpAdjustRet.OK;
		}
		private void UpdateLineUpCombat()
		{
			// The label for the current challenge type shows the proxy's combat power.
			this.basic_set_[(int)this.type_].lb_comat_power_.text = this.lineup_adjust_.GetProxy().GetCombatPower().ToString();
			switch (this.lineup_adjust_.GetLineUpEquipState())
			{
			case LineUpEquipState.EmptyEquip:
				this.notEquipLabel.text = global::DorneLix.Locale.Text.lineup_change_no_equip_desc;
				break;
			case LineUpEquipState.Unsolid:
				this.notEquipLabel.text = global::DorneLix.Locale.Text.lineup_change_unsolid_equip_desc;
				break;
			default:
				this.notEquipLabel.text = string.Empty;
				break;
			}
		}
		private void OnCloseButtonClick(GameObject go)
		{
			// Closing also goes through Sync2Server, and close_panel makes LineUpSendCallback only
			// hide the panel.
			if (go != null)
			{
				this.close_panel = true;
				this.lineup_adjust_.Sync2Server();
			}
		}
		private void OnLeftButttonClick(GameObject go)
		{
			// Paging keeps the filter and redraws without resetting the page.
			if (this.currentPage > 1)
			{
				this.currentPage--;
				this.ShowBagHeros(false);
			}
		}
		private void OnRightButttonClick(GameObject go)
		{
			if (this.currentPage < this.allPage)
			{
				this.currentPage++;
				this.ShowBagHeros(false);
			}
		}
		private void OnLineUpButtonClick(GameObject go)
		{
			this.cache_goto_challange_flag_ = false;
			this.lineup_adjust_.Sync2Server();
		}
		private void OnChallengeButtonClick(GameObject go)
		{
			this.cache_goto_challange_flag_ = true;
			this.lineup_adjust_.Sync2Server();
		}
		private void ShowLineUpHeros()
		{
			int num = 0;
			List<LineUpPos> list = this.lineup_adjust_.GetProxy().ListUpHeroList();
			for (int i = 0; i < list.Count; i++)
			{
				// A slot is shown when its position is locked or holds a valid hero, so open empty
				// positions are hidden. hero_on_line_up_item needs at least as many entries as the
				// line-up has positions.
				this.hero_on_line_up_item[num].gameObject.SetActive(!list[i].isOpen || list[i].IsValid());
				bool exchange_red_point_on = list[i].LineUpChangeRedPointOn(this.lineup_adjust_, 0);
				this.hero_on_line_up_item[num].UpdateExchangeHero(list[i], exchange_red_point_on, this.lineup_adjust_.GetProxy(), num);
				// Assigned, not added, so redrawing never stacks click handlers.
				this.hero_on_line_up_item[num].OnLineUpHeroClick = new UIEventListener.VoidDelegate(this.onHeroLineUpClick);
				num++;
			}
		}
		/// <summary>
		/// Sorts descending by a packed key: line-up membership, then star, aptitude and level. A
		/// line-up hero with 5 stars, aptitude 12 and level 60 scores 200000+50000+1200+60 =
		/// 251260. That sorts ahead of a bag hero with 6 stars, aptitude 20 and level 80, at
		/// 100000+60000+2000+80 = 162080. The fields stay separate while level is below 100 and
		/// aptitude*100+level below 10000.
		/// </summary>
		private int CompareHero(UserHero a, UserHero b)
		{
			bool flag = this.lineup_adjust_.GetProxy().FindPosByHero((int)a.RawInfo.grid_index) != null;
			bool flag2 = this.lineup_adjust_.GetProxy().FindPosByHero((int)b.RawInfo.grid_index) != null;
			int num = ((!flag) ? 100000 : 200000) + a.Star * 10000 + a.Aptitude * 100 + a.RawInfo.level;
			int num2 = ((!flag2) ? 100000 : 200000) + b.Star * 10000 + b.Aptitude * 100 + b.RawInfo.level;
			if (num > num2)
			{
				return -1;
			}
			if (num < num2)
			{
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Slides the sprites after the removed position toward the preceding slot over 0.2 s, then
		/// redraws from the already shifted data.
		/// </summary>
		private IEnumerator PlayHeroDownFromLineUp(int lineup_index, int valid_hero_num, List<LineUpPos> line_pos_list)
		{
			this.ResetPosMove();
			int count = 1;
			TweenPosition[] tween_pos_list = new TweenPosition[line_pos_list.Count];
			List<GameObject> obj_need_hide_when_move = new List<GameObject>();
			for (int i = lineup_index + 1; i < valid_hero_num; i++)
			{
				// Positions beyond the move_sprites array are not animated.
				if (i < this.move_sprites.Length)
				{
					tween_pos_list[i] = this.move_sprites[i].GetComponent<TweenPosition>();
					if (tween_pos_list[i] == null)
					{
						tween_pos_list[i] = this.move_sprites[i].gameObject.AddComponent<TweenPosition>();
					}
					tween_pos_list[i].from = this.move_sprites[i].transform.localPosition;
					Vector3 position = this.move_sprites[i - 1].transform.TransformPoint(this.move_sprites[i].transform.localPosition);
					tween_pos_list[i].to = this.move_sprites[i].transform.InverseTransformPoint(position) * (float)count;
					tween_pos_list[i].duration = 0.2f;
					// Descriptions are hidden during the slide and restored afterwards.
					this.hero_on_line_up_item[i].obj_desc.SetActive(false);
					obj_need_hide_when_move.Add(this.hero_on_line_up_item[i].obj_desc);
					tween_pos_list[i].ResetToBeginning();
					tween_pos_list[i].PlayForward();
				}
			}
			this.move_sprites[lineup_index].gameObject.SetActive(false);
			// Polls once a frame until every started tween has disabled itself on finishing.
			while (true)
			{
				bool have_tween_active = false;
				for (int j = 0; j < tween_pos_list.Length; j++)
				{
					if (tween_pos_list[j] != null && tween_pos_list[j].enabled)
					{
						have_tween_active = true;
						break;
					}
				}
				if (!have_tween_active)
				{
					break;
				}
				yield return null;
			}
			for (int k = 0; k < obj_need_hide_when_move.Count; k++)
			{
				obj_need_hide_when_move[k].SetActive(true);
			}
			this.move_sprites[lineup_index].gameObject.SetActive(true);
			// Snaps the sprites back to their start positions, since the redraw puts the shifted
			// heroes into their own slots.
			this.ResetPosMove();
			this.UpdateInfo();
			this.ShowBagHeros(false);
			yield break;
		}
		/// <summary>
		/// Restores each animated sprite to its tween start and disables the tween. Sprites without
		/// a TweenPosition are left alone.
		/// </summary>
		private void ResetPosMove()
		{
			for (int i = 0; i < this.move_sprites.Length; i++)
			{
				Transform transform = this.move_sprites[i].transform;
				TweenPosition component = transform.GetComponent<TweenPosition>();
				if (!(component == null))
				{
					transform.localPosition = component.from;
					component.enabled = false;
				}
			}
		}
		/// <summary>
		/// A null record passes any hero. race and race_ban apply when not negative, and hero_level
		/// when positive. Every non-negative occupation entry must equal the hero's occupation: [2,
		/// -1] accepts only occupation 2, while two different non-negative entries reject every
		/// hero.
		/// </summary>
		internal static bool CheckLimitCondition(table.StageLimitRecord record, UserHero hero)
		{
			if (record == null)
			{
				return true;
			}
			if (record.race >= 0 && hero.heroRecord.race != record.race)
			{
				return false;
			}
			if (record.race_ban >= 0 && hero.heroRecord.race == record.race_ban)
			{
				return false;
			}
			if (record.hero_level > 0 && hero.RawInfo.level < record.hero_level)
			{
				return false;
			}
			for (int i = 0; i < record.occupation.Count; i++)
			{
				if (record.occupation[i] >= 0)
				{
					if (hero.heroRecord.occupation != record.occupation[i])
					{
						return false;
					}
				}
			}
			return true;
		}
		private void Init(int index)
		{
			for (int i = 0; i < this.basic_set_.Length; i++)
			{
				// Only the power display for the current challenge type is shown.
				this.basic_set_[i].obj_power.SetActive(i == index);
			}
			// PVE gets the "pve" title text, and every other type gets "pvp".
			string text = (index != (int)ChanllengeType.PVE) ? "pvp" : "pve";
			this.lb_title.text = string.Format(global::DorneLix.Locale.Text.quick_chanllenge_title, text);
			// Relies on str_limit_id having been set by Open before Init runs.
			this.stage_limit_record_ = TableManager.Instance.stage_limit_.GetRecord(this.str_limit_id);
			if (this.stage_limit_record_ != null)
			{
				this.limitLabel.text = global::DorneLix.Table.StringTable.getValue(this.stage_limit_record_.desc);
				this.limitLabel.gameObject.SetActive(true);
				this.limitLabelPrefix.gameObject.SetActive(true);
			}
			else
			{
				this.limitLabelPrefix.gameObject.SetActive(false);
				this.limitLabel.gameObject.SetActive(false);
			}
			// Prestige war relabels the page buttons, and other sources keep their current labels.
			if (this.from_function == ChanllengeFromFunc.PRESTIGEWAR)
			{
				this.lb_left_button_desc.text = global::DorneLix.Locale.Text.team_find_;
				this.lb_right_button_desc.text = global::DorneLix.Locale.Text.team_creat_;
			}
		}
		private void onHeroLineUpClick(GameObject go)
		{
			LineUpExchangeHeroItem component = go.GetComponent<LineUpExchangeHeroItem>();
			// Clicks on empty line-up slots are ignored.
			if (component != null && component.HeroData != null)
			{
				this.ep_click_on_line_up.gameObject.SetActive(true);
				// Reparents the click effect onto the clicked slot and resets its local transform
				// so it sits centred there.
				this.ep_click_on_line_up.transform.parent = component.transform;
				this.ep_click_on_line_up.transform.localPosition = Vector3.zero;
				this.ep_click_on_line_up.transform.localScale = Vector3.one;
				this.ep_click_on_line_up.transform.localRotation = Quaternion.identity;
				this.ActivateSoulLinkEffect(component.HeroIndex);
				// The equip panel gets this panel's LineUpAdjust, so its changes apply to the
				// line-up edited here. It then calls UpdateInfo on this panel.
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChangeEquipPanel>(delegate(Panel p)
				{
					(p as LineUpChangeEquipPanel).Open(component.HeroIndex, this.lineup_adjust_);
				}, false, false));
			}
		}
		/// <summary>
		/// hero_index is not used, and every bag item is checked again.
		/// </summary>
		public void ActivateSoulLinkEffect(int hero_index)
		{
			this.CheckSoulLink();
		}
		private void CheckSoulLink()
		{
			for (int i = 0; i < this.bag_items.Length; i++)
			{
				// Items without data or with a negative id keep their current effect state.
				if (this.bag_items[i].HeroData != null && this.bag_items[i].HeroData.RawInfo.id >= 0)
				{
					if (this.hero_link_id_list.Contains(this.bag_items[i].HeroData.RawInfo.id))
					{
						this.bag_items[i].obj_effect_show.SetActive(true);
					}
					else
					{
						this.bag_items[i].obj_effect_show.SetActive(false);
					}
				}
			}
		}
		/// <summary>
		/// The first constructor sets one challenge callback. The second sets a callback list
		/// (more_callback_num true), where entry 0 starts the challenge and entry 1 serves prestige
		/// war's line-up button.
		/// </summary>
		public class LineUpChanllengeInit
		{
			public ChanllengeFromFunc from_func_;
			public ChanllengeType chanllenge_type_;
			public int limit_id_;
			public UIEventListener.VoidDelegate challange_btn_callback;
			public UIEventListener.VoidDelegate[] challange_btn_callback_list;
			public GameObject btn_go;
			public bool more_callback_num;
			public LineUpChanllengeInit(ChanllengeFromFunc func, ChanllengeType type, int limit_id, UIEventListener.VoidDelegate callback_, GameObject go)
			{
				this.from_func_ = func;
				this.chanllenge_type_ = type;
				this.limit_id_ = limit_id;
				this.challange_btn_callback = callback_;
				this.btn_go = go;
				this.more_callback_num = false;
			}
			public LineUpChanllengeInit(ChanllengeFromFunc func, ChanllengeType type, int limit_id, GameObject go, params UIEventListener.VoidDelegate[] callback_)
			{
				this.from_func_ = func;
				this.chanllenge_type_ = type;
				this.limit_id_ = limit_id;
				this.challange_btn_callback_list = callback_;
				this.btn_go = go;
				this.more_callback_num = true;
			}
		}
		/// <summary>
		/// Per-type widgets set in the inspector. obj_power is toggled and lb_comat_power_ written
		/// only for the active type.
		/// </summary>
		[Serializable]
		public class ChanllengeBasicSet
		{
			public ChanllengeType ct_type;
			public UILabel lb_comat_power_;
			public GameObject obj_power;
		}
	}
}
