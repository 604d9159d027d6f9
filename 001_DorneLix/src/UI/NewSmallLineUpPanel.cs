/*
 * Runs a lineup editing panel: a row of slots shows the heroes of the selected team, and a
 * scrolling list below shows the player's active heroes, which can be dragged into the slots.
 * Edits go into lineup_adjust_, a working copy attached to a proxy built from LineUpManager's
 * stored lineup for selectedTeamIndex. TeamHasChanged compares that copy with the stored lineup,
 * and SaveChangedLineUP pushes it with Sync2Server. LineUpSendCallback is the central refresh: it
 * applies a pending team switch, re-attaches the working copy to stored data, then redraws slots,
 * list and red points. Open relies on popup_list_temp and the scroll view prepared in
 * OnEventSetup, so OnEventSetup has to have run first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace DorneLix.UI
{
    /// <summary>
    /// The inspector arrays heroOnLineItems, heroNullAdd and heroOnLineItemPositions are indexed by
    /// the same slot number, so their order must match; tweens index heroOnLineItemPositions
    /// directly with slot numbers.
    /// </summary>
    public class NewSmallLineUpPanel : Panel
    {
        /// <summary>
        /// 排序的类型
        /// </summary>
        private enum eHeroSortType
        {
            /// <summary>
            /// Used only by Sort: all orders on-line heroes first and nothing else, while the other
            /// values also order by the named hero stat, highest first.
            /// </summary>
            all = 0,
            power = 1,
            level = 2,
            star = 3,
            aptitude = 4,
        }

        public GameObject closeBtn;
        public GameObject addAllEquip;
        public GameObject allEquipRed;
        public UILabel teamName;
        public UILabel powerLevel;
        public NewSmallLineUpHeroOnLineItem[] heroOnLineItems;
        public GameObject[] heroNullAdd;
		public UnityEngine.Transform[] heroOnLineItemPositions;

        public GroupDragDrop script_group_drag_drop_heros;
        public NewSmallLineUPHeroListItem heroListItem;
        public NewSmallLineUpHeroItem heroItem;
        public ContainerScrollView containerScrollView;
        public GameObject leftBtn;
        public GameObject rightBtn;
        public Transform occupationHoder;
        public Transform sortHoder;
        public GameObject itemBgs;
        public GameObject editOkBtn;

        private GameObject gridHeroSquare = null;
        /// <summary>
        /// Lineup type passed to Open; OnInvisible sends it with selectedTeamIndex so that team
        /// becomes the default for this type.
        /// </summary>
        private proto.LineUpType defaultLineUpType = proto.LineUpType.LUT_Normal;
        private GameObject popup_list_temp = null;
        private PopupListCenter occupation_popup_list = null;
        private PopupListCenter team_list = null;

        /// <summary>
        /// Slot object whose hero was clicked; OnHeroClick stores it after syncing, and
        /// ClickOnLineHeroCallBack consumes it and clears it.
        /// </summary>
        private GameObject ClickOnLineHero = null;
        /// <summary>
        /// 0-based index of the team being edited; the labels show it plus one.
        /// </summary>
        private int selectedTeamIndex = 0;

        /// <summary>
        /// Team chosen in the team popup but not yet applied, or -1 for none; ClickTeamBthCallBack
        /// applies it.
        /// </summary>
        private int catchSelectedTeamIndex = -1;
        private int exchange_from_index = 0;

        /// <summary>
        /// Working copy of the team being edited; every drag, swap and equip goes through it, and
        /// LineUpSendCallback re-attaches it to a proxy built from stored data.
        /// </summary>
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
        /// <summary>
        /// Occupation filter for the hero list; -1 shows every occupation.
        /// </summary>
        private int selectOccupationTypeCatch = -1;

        /// <summary>
        /// Both paths must match the ones read back in OnEventSetup, which casts each result to
        /// GameObject.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// Prefabs are fetched first because the slot cloning and the popups below need them. Each
        /// slot's drag item gets its index as key, which OnHeroExchangeDelegate and
        /// ClickOnLineHeroCallBack parse back into a slot number.
        /// </summary>
        protected override void OnEventSetup()
        {
            gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;

            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;

            UIEventListener.Get(closeBtn).onClick += OnCloseClick;
            UIEventListener.Get(editOkBtn).onClick += OnEditOkBtnClick;

            UIEventListener.Get(leftBtn).onClick += LeftClick;
            UIEventListener.Get(rightBtn).onClick += RightClick;
            UIEventListener.Get(addAllEquip).onClick += AddAllEquipClick;

            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                heroOnLineItems[i].CloneItem(gridHeroSquare);
                heroOnLineItems[i].heroItem.heroClick = OnHeroClick;

                GroupDragDropItem item = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
                if (item != null)
                {
                    item.DropedItem = OnHeroExchangeDelegate;
                    item.BindKeyData(i.ToString());
                }
            }

            // New list elements are prepared by CallBack and ordered by SortItem, so heroes
            // already in the team come first; the arrows update whenever scrolling stops.
            containerScrollView.Init(heroListItem.gameObject, 1, 0f, 0f);
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.InfiniteElemenetSortFunc = SortItem;
            containerScrollView.SetInfiniteMode();

            containerScrollView.script_view.onStoppedMoving += RefreshLeftRightBtn;
            ShowPopupList();
        }

        /// <summary>
        /// Creates the occupation popup only once, then refills its seven options with "all" first.
        /// RefreshHeroListByOccupation subtracts one from the value it receives, so a value of 0
        /// clears the filter.
        /// </summary>
        private void ShowPopupList()
        {
            if (occupation_popup_list == null)
            {
                occupation_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, occupationHoder, 1, 0, 0).GetComponent<PopupListCenter>();
            }

            if (occupation_popup_list != null)
            {
                List<string> options = new List<string>();

                options.Add(Table.StringTable.getValue("D_OCCUPATION_ALL"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_1"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_2"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_3"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_4"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_5"));
                options.Add(Table.StringTable.getValue("D_OCCUPATION_6"));


                occupation_popup_list.InitPopupList(Table.StringTable.getValue("D_OCCUPATION"), PanelObj, 0, options);
                occupation_popup_list.refresh = RefreshHeroListByOccupation;
            }
        }

		/// <summary>
		/// Empty slots are ignored. The current edits are synced before the slot is remembered, and
		/// the detail panel opens later from ClickOnLineHeroCallBack once LineUpSendCallback runs.
		/// </summary>
		private void OnHeroClick(GameObject go)
        {
            NewSmallLineUpHeroOnLineItem item = go.GetComponentInParent<NewSmallLineUpHeroOnLineItem>();
            if (item != null && item.userHero != null)
            {
                SaveChangedLineUP(selectedTeamIndex);
                ClickOnLineHero = go;
            }
        }

        /// <summary>
        /// With changed hero placement, a confirm window appears: Cancel closes and leaves the
        /// edits unsynced, while OK syncs and then closes. Without changes, the panel closes at
        /// once.
        /// </summary>
        private void OnCloseClick(GameObject go)
        {
            if (TeamHasChanged())
            {
                List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelButtonClick));
                btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, OnOkButtonClick));

                UIManager.Instance.PopupWindow(null, Table.StringTable.getValue("D_LINE_UP_TIPS_1"), btnSetups);
            }
            else
            {
                Close();
            }
        }

        private void OnCancelButtonClick(GameObject go)
        {
            Close();
        }

        private void OnOkButtonClick(GameObject go)
        {
			SaveChangedLineUP(selectedTeamIndex);

			Close();
        }

        private void Close()
        {
            // Any confirm window is closed first so it does not stay open after the panel.
            UIManager.Instance.ClosePopupWindow();

            Show = false;
        }

        public void ClickOnLineHeroCallBack()
        {
            if (ClickOnLineHero == null)
            {
                return;
            }
            GroupDragDropItem group_item = ClickOnLineHero.GetComponent<GroupDragDropItem>();
            if (group_item == null)
            {
                return;
            }
            // The key was set to the slot number in OnEventSetup and RefreshOnLineHero, so it
            // parses to this slot's index.
            int heroIndex = int.Parse(group_item.ItemKey);

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>((p) => { 
                    (p as NewHeroOnLineDetailPanel).Open(selectedTeamIndex, heroIndex);
                }, false, false));

            // Cleared so the next LineUpSendCallback does not open the detail panel again.
            ClickOnLineHero = null;
        }

        /// <summary>
        /// 停止编辑阵容
        /// </summary>
        protected override void OnInvisible()
        {
            //异步告诉服务器
            LineUpManager.Instance.Send_MSG_CS_SetDefaultLineUp(selectedTeamIndex, defaultLineUpType);

            // The team sent is whichever is selected when the panel hides, whether or not its
            // edits were synced.
            base.OnInvisible();
        }

        /// <summary>
        /// Stores the lineup type, shows the panel, and builds the team popup with five teams,
        /// preselecting the one LineUpManager links to that type.
        /// </summary>
        public void Open(proto.LineUpType lineUpOpenType)
        {
            defaultLineUpType = lineUpOpenType;

            Show = true;

            if (team_list == null)
            {
                team_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, sortHoder, 1, 0, 0).GetComponent<PopupListCenter>();
            }
            int selectedIndex = 0;
            if (team_list != null)
            {
                List<string> options = new List<string>();

                options.Add(Table.StringTable.getUiValue("D_UI_NEW_LINE_UP_PANEL_2"));
                options.Add(Table.StringTable.getUiValue("D_UI_NEW_LINE_UP_PANEL_3"));
                options.Add(Table.StringTable.getUiValue("D_UI_NEW_LINE_UP_PANEL_4"));
                options.Add(Table.StringTable.getUiValue("D_UI_NEW_LINE_UP_PANEL_5"));
                options.Add(Table.StringTable.getUiValue("D_UI_NEW_LINE_UP_PANEL_6"));

                selectedIndex = LineUpManager.Instance.GetLineUpIndexByType(lineUpOpenType);

                // The title uses the 1-based team number; index 2 shows team 3.
                team_list.InitPopupList(Table.StringTable.getValue("D_TEAM") + (selectedIndex + 1), PanelObj, selectedIndex, options);
                team_list.refresh = SelectedTeam;
            }
            // Only an index inside the popup's button range is applied. Because catch and selected
            // are set equal, ClickTeamBthCallBack makes no switch, and LineUpSendCallback just
            // loads that team.
            if ((selectedIndex >= 0) && (team_list.btns.Count > selectedIndex))
            {
                catchSelectedTeamIndex = selectedIndex;
                selectedTeamIndex = selectedIndex;
                LineUpSendCallback();
            }

            // Runs even when the index was rejected, so the hero list is filled in either case.
            RefreshHeroListByOccupation();
        }

        /// <summary>
        /// Builds a proxy from the stored lineup and compares the hero at each position with the
        /// working copy. Only hero placement counts, and the loop assumes both proxies list the
        /// same number of positions. Example: stored A,B against edited B,A differ at position 0,
        /// so the result is true.
        /// </summary>
        private bool TeamHasChanged()
        {
            UserLineUpProxy proxy = new UserLineUpProxy();
            proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(selectedTeamIndex), UserManager.Instance.GetMainHeroID());

            for (int i = 0; i < proxy.ListUpHeroList().Count; i++)
            {
                if (proxy.ListUpHeroList()[i].Hero != lineup_adjust_.GetProxy().ListUpHeroList()[i].Hero)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the team chosen in the popup. If it equals the current team, nothing happens and
        /// the pending value is kept. Otherwise the team switches, the occupation filter resets to
        /// all, its popup returns to its start position, and the pending value clears.
        /// </summary>
        private void ClickTeamBthCallBack()
        {
            if (catchSelectedTeamIndex >= 0)
            {
                int selectedIndex = catchSelectedTeamIndex;
                if (selectedIndex < 0)
                {
                    return;
                }

                if (selectedTeamIndex == selectedIndex)     //未切换队伍
                {
                    return;
                }

                selectedTeamIndex = selectedIndex;
                selectOccupationTypeCatch = -1;
                //职业列表不要自动切换
                if (occupation_popup_list != null)
                {
                    occupation_popup_list.InitSelectedPosition();
                }

                catchSelectedTeamIndex = -1;
            }
        }

        /// <summary>
        /// The index is only checked for being non-negative; what gets synced is whatever
        /// lineup_adjust_ currently holds.
        /// </summary>
        private void SaveChangedLineUP(int oldSelectedIndex)
        {
            if (oldSelectedIndex < 0)
            {
                return;
            }
            //把阵容修改告诉服务器
            lineup_adjust_.Sync2Server();
        }

        // 阵容修改后 或者从服务器同步后刷新 阵容信息
        public void LineUpSendCallback()
        {
            // Must run before the proxy is built, so that a pending team switch decides which
            // stored lineup is loaded.
            ClickTeamBthCallBack();

            UserLineUpProxy proxy = new UserLineUpProxy();
            proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(selectedTeamIndex), UserManager.Instance.GetMainHeroID());
            // The working copy now starts from this stored lineup, which TeamHasChanged later
            // compares against.
            lineup_adjust_.Attach(proxy, true);

            teamName.text = Table.StringTable.getValue("D_TEAM") + (selectedTeamIndex + 1);
            powerLevel.text = (Table.StringTable.getValue("D_HERO_POWER") + proxy.GetCombatPower());

            RefreshOnLineHero();
            RefreshHeroListByOccupation();
            // Opens the detail panel for a slot clicked in OnHeroClick, after the data above is
            // current.
            ClickOnLineHeroCallBack();

            // The red point on the equip-all button comes from LineUpManager for the working copy
            // of this team.
            allEquipRed.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(lineup_adjust_, false, false, selectedTeamIndex, false, false, true));
        }

        /// <summary>
        /// Redraws every slot from the working copy and rebinds each key to its slot number. Slots
        /// without a position object are left as they were.
        /// </summary>
        private void RefreshOnLineHero()
        {
            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                var posobj = lineup_adjust_.GetProxy().GetLineUpPos(i);
                if (posobj == null)
                {
                    continue;
                }

                GroupDragDropItem item = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
                if (item != null)
                {
                    item.BindKeyData(i.ToString());
                }
                heroOnLineItems[i].has_red = posobj.IsRedPointOn(lineup_adjust_, true, true, true, true, 0, true);
                heroOnLineItems[i].BindData(posobj.Hero);
                if (i < heroNullAdd.Length)
                {
                    // Turning the placeholder off first means one that stays visible is disabled
                    // and enabled again, so its Unity enable handlers run again.
                    heroNullAdd[i].gameObject.SetActive(false);
                    heroNullAdd[i].gameObject.SetActive(posobj.Hero == null);
                }
            }
        }
        /// <summary>
        /// Both keys are slot numbers; non-numeric keys or a drop on the same slot are ignored
        /// before the swap.
        /// </summary>
        private void OnHeroExchangeDelegate(string drag_item_key, string drop_item_key, Vector3 dragEndlocalPosition)
        {
            int from_index = -1;
            int to_index = -1;
            if (!int.TryParse(drag_item_key, out from_index))
            {
                return;
            }
            if (!int.TryParse(drop_item_key, out to_index))
            {
                return;
            }
            if (from_index == to_index)
            {
                return;
            }
            lineup_adjust_.HeroExchange(from_index, to_index);
            RefreshOnLineHero();

            //动画
            HeroOnLineTweenPosition(from_index, to_index, dragEndlocalPosition);
        }

        /// <summary>
        /// Runs after the swap, so to_index already holds the dragged hero: it slides from the drop
        /// point to its slot. The displaced hero in from_index slides from the target slot back to
        /// the dragged hero's old slot.
        /// </summary>
        private void HeroOnLineTweenPosition(int from_index, int to_index, Vector3 dragEndlocalPosition)
        {
            heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
            heroOnLineItems[to_index].itemTweenPosition.to = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[to_index].itemTweenPosition.PlayForward();

            heroOnLineItems[from_index].itemTweenPosition.from = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[from_index].itemTweenPosition.to = heroOnLineItemPositions[from_index].transform.localPosition;
            heroOnLineItems[from_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[from_index].itemTweenPosition.PlayForward();
        }

        /// <summary>
        /// Prepares each new scroll element: copies the hero item and grid square templates into
        /// it, routes drops from the list to OnHeroListExchangeDelegate, and routes clicks to the
        /// hero detail panel.
        /// </summary>
        private void CallBack(ContainerElementTypeBase element)
        {
            NewSmallLineUPHeroListItem item = (NewSmallLineUPHeroListItem)element;
            if (item != null)
            {
                item.CloneHeroItem(heroItem.gameObject);
                if (item.heroItem != null)
                {
                    item.heroItem.CloneGridHeroRectangle(gridHeroSquare.gameObject);
                }

                LineUpListDragDrop heroItem_dragdrop = item.heroItem.transform.GetComponent<LineUpListDragDrop>();
                if (heroItem_dragdrop != null)
                {
                    heroItem_dragdrop.DropedItem = OnHeroListExchangeDelegate;
                }
                item.heroItem.heroClick = OnHeroDetailClick;
            }
            else
            {
                Debug.Log("slot==null");
            }
        }

        private void OnHeroDetailClick(GameObject go)
        {
            NewSmallLineUPHeroListItem item = go.GetComponentInParent<NewSmallLineUPHeroListItem>();
            if (item != null && item.userHeroData != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                    {
                        (p as NewHeroDetailPanel).Open(item.userHeroData.userHero.RawInfo.id, false);
                    }, false, false));
            }
        }

		/// <summary>
		/// Puts on-line heroes first: bool.CompareTo ranks true above false, and comparing b to a
		/// reverses that. Example: a on-line and b not gives -1, so a goes first. Anything that is
		/// not a HeroListAdapter with a hero counts as equal.
		/// </summary>
		private int SortItem(object left, object right)
		{
			HeroListAdapter a = left as HeroListAdapter;
			HeroListAdapter b = right as HeroListAdapter;
			if (a != null && b != null && a.userHero != null && b.userHero != null)
			{
				return b.isOnLine.CompareTo(a.isOnLine);
			}
			return 0;
		}

		/// <summary>
		/// Uses the same on-line-first rule, then sorts by a stat in descending order. Each key
		/// adds 100000000 for an on-line hero, and the keys are crossed (b's values in pa, a's in
		/// pb) so larger values come first.
		/// </summary>
		private int Sort(eHeroSortType type, object left, object right)
		{
			HeroListAdapter a = left as HeroListAdapter;
			HeroListAdapter b = right as HeroListAdapter;
			if (a != null && b != null && a.userHero != null && b.userHero != null)
			{
				if (type == eHeroSortType.all)
				{
					return b.isOnLine.CompareTo(a.isOnLine);
				}

				int pa = 0;
				int pa2 = (b.isOnLine ? 1 : 0) * 100000000;
				int pb = 0;
				int pb2 = (a.isOnLine ? 1 : 0) * 100000000;

				if (type == eHeroSortType.power)
				{
					pa = b.userHero.GetLineUpCombatPower(0);
					pb = a.userHero.GetLineUpCombatPower(0);
				}
				else if (type == eHeroSortType.level)
				{
					pa = b.userHero.RawInfo.level;
					pb = a.userHero.RawInfo.level;
				}
				else if (type == eHeroSortType.star)
				{
					pa = b.userHero.Star;
					pb = a.userHero.Star;
				}
				else if (type == eHeroSortType.aptitude)
				{
					pa = b.userHero.Aptitude;
					pb = a.userHero.Aptitude;
				}

				// Example for level: a on-line at 30 and b off-line at 50 gives 50 against
				// 100000030, so -1 and a comes first. The on-line bonus decides only while stats
				// stay under 100000000.
				return (pa + pa2).CompareTo(pb + pb2);
			}

			return 0;
		}

        /// <summary>
        /// Asks each existing list element to redraw its on-line mark; the data is neither rebuilt
        /// nor resorted.
        /// </summary>
        private void RefreshHeroClockPosition()
        {
            for (int i = 0; i < containerScrollView.GetAllElement().Count; i++)
            {
                NewSmallLineUPHeroListItem item = containerScrollView.GetAllElement()[i].GetComponent<NewSmallLineUPHeroListItem>();
                if (item != null)
                {
                    item.RefreshOnLine();
                }
            }
        }

        /// <summary>
        /// -2 keeps the current filter; any other value is shifted down by one, so 0 gives -1 (all
        /// occupations) and 3 filters occupation 2. The list is rebuilt from the active heroes that
        /// match, each marked on-line if the working copy has a position for its grid index.
        /// </summary>
        private void RefreshHeroListByOccupation(int selectedOccupationType = -2)
        {
            if (selectedOccupationType != -2)
            {
                selectOccupationTypeCatch = selectedOccupationType - 1;
            }

            containerScrollView.HideAll();

            //遍历所有玩家英雄列表
            List<object> datasource = new List<object>();
            foreach (UserHero userHeroes in HeroManager.Instance.AllUserHero)
            {
                if (!userHeroes.IsActive)
                {
                    continue;
                }

                if (selectOccupationTypeCatch != -1 && userHeroes.heroRecord.occupation != selectOccupationTypeCatch)
                {
                    continue;
                }

                bool line_up_has = false;

                line_up_has = lineup_adjust_.GetProxy().FindPosByHero((int)userHeroes.RawInfo.grid_index) != null;

                HeroListAdapter adapter = new HeroListAdapter();
                adapter.userHero = userHeroes;
                adapter.isOnLine = line_up_has;
                adapter.lineup_adjust_ = lineup_adjust_;

                datasource.Add(adapter);
            }

            // New data changes the item count, so the arrow buttons are reset afterwards.
            containerScrollView.SetDataList(datasource);

            InitLeftRightBtn();
        }

        /// <summary>
        /// Stores the chosen team as pending. With changed placement, the confirm window decides;
        /// otherwise LineUpSendCallback switches teams at once.
        /// </summary>
        private void SelectedTeam(int teamIndex = 0)
        {
            catchSelectedTeamIndex = teamIndex;
            if (TeamHasChanged())
            {
                List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelChangeTeamButtonClick));
                btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, OnChangeTeamOkButtonClick));

                UIManager.Instance.PopupWindow(null, Table.StringTable.getValue("D_LINE_UP_TIPS_1"), btnSetups);
            }
            else
            {
                LineUpSendCallback();
            }
        }

        /// <summary>
        /// Reloads through LineUpSendCallback, which applies the pending team from stored data.
        /// </summary>
        private void OnCancelChangeTeamButtonClick(GameObject go)
        {
            LineUpSendCallback();
        }

        /// <summary>
        /// Only syncs the current team's edits; the pending team is applied on the next
        /// LineUpSendCallback.
        /// </summary>
        private void OnChangeTeamOkButtonClick(GameObject go)
        {
            SaveChangedLineUP(selectedTeamIndex);
        }

        /// <summary>
        /// The drag key is the hero's grid index and the drop key is the slot number. int.Parse
        /// throws on keys that are not numbers, unlike the swap handler. HeroOnOff places that hero
        /// in the slot.
        /// </summary>
        void OnHeroListExchangeDelegate(string drag_item_grid_index, string drop_item_key, Vector3 dragEndlocalPosition)
        {
            int from_grid_index = int.Parse(drag_item_grid_index);
            int to_index = int.Parse(drop_item_key);

            lineup_adjust_.HeroOnOff(to_index, from_grid_index, true);

            RefreshOnLineHero();

            //动画
            HeroOnLineAddHeroTweenPosition(to_index, dragEndlocalPosition);

            // The list data is not rebuilt here, so only the on-line marks of the shown elements
            // change.
            RefreshHeroClockPosition();
        }

        /// <summary>
        /// Only the receiving slot animates, from the drop point into its position.
        /// </summary>
        private void HeroOnLineAddHeroTweenPosition(int to_index, Vector3 dragEndlocalPosition)
        {
            heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
            heroOnLineItems[to_index].itemTweenPosition.to = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[to_index].itemTweenPosition.PlayForward();
        }

        /// <summary>
        /// Hooked to the scroll view stopping: each arrow shows while its end of the list is out of
        /// view.
        /// </summary>
        public void RefreshLeftRightBtn()
        {
            leftBtn.gameObject.SetActive(!containerScrollView.FirstItemIsVisable());
            rightBtn.gameObject.SetActive(!containerScrollView.LastItemIsVisable());
        }

        /// <summary>
        /// Starts with the left arrow hidden and shows the right one only for more than four
        /// heroes; the background items appear for four or fewer.
        /// </summary>
        private void InitLeftRightBtn()
        {
            leftBtn.gameObject.SetActive(false);
            rightBtn.gameObject.SetActive(false);
            if (containerScrollView.GetDataCount() > 4)
            {
                rightBtn.gameObject.SetActive(true);
            }
            itemBgs.gameObject.SetActive(containerScrollView.GetDataCount() < 5);
        }

        private void LeftClick(GameObject go)
        {
            FreshBtnActive(true, true);
        }

        private void RightClick(GameObject go)
        {
            FreshBtnActive(false, true);
        }

        /// <summary>
        /// Works on every valid position of the working copy, then syncs once after the loop, even
        /// if no call returned OK.
        /// </summary>
        private void AddAllEquipClick(GameObject go)
        {
            UserLineUpProxy proxy = lineup_adjust_.GetProxy();
            List<LineUpPos> hero = proxy.ListUpHeroList();
            for (int i = 0; i < hero.Count; i++)
            {
                if (!hero[i].IsValid())
                {
                    continue;
                }
                // The second call runs only when the first one returns OK, and it
                // differs only in the third argument. Invalid positions are skipped.
                if (lineup_adjust_.HeroEquipAll(i, true, true, true) == LineUpAdjustRet.OK)
                {
                    lineup_adjust_.HeroEquipAll(i, true, false, true);
                }
            }
            lineup_adjust_.Sync2Server();
        }

        /// <summary>
        /// Scrolls three steps left or right, but only when there are more than four heroes; with
        /// need_move false it does nothing.
        /// </summary>
        private void FreshBtnActive(bool is_left, bool need_move)
        {
            if (containerScrollView.GetDataCount() > 4)
            {
                if (need_move)
                {
                    containerScrollView.script_view.Scroll(is_left ? -3 : 3);
                }
            }
        }

        /// <summary>
        /// Unlike closing, this shows no confirm window and syncs the edits directly before hiding.
        /// </summary>
        private void OnEditOkBtnClick(GameObject go)
        {
            SaveChangedLineUP(selectedTeamIndex);

            Show = false;
        }
    }
}
