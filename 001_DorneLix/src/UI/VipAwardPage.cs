/*
 * Drives a VIP page with tabs for daily welfare, the VIP mall and VIP packages. OnStart wires the
 * buttons and tabs, reads the VIP level table, and layers the three scroll containers above the
 * parent panel. It selects the package tab only when VipPackageToShow returns something. OnRefresh
 * reloads the player's VIP level, redraws the level slider and resets the welfare page to the
 * level after the player's, then redraws the active tab. The daily welfare list is paged with
 * left/right buttons and a center-on-child script, both of which move current_welfare_page.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// vip 面板里头的每日福利 vip商城（礼品码）
    /// </summary>
    public class VipAwardPage : ActivityNormalCSharp
    {
        public Transform hero_hoder;
        public GameObject buy_btn;

        public GameObject go_to_vip_addation;
        public UISlider vip_slider;
        public UILabel vip_slider_num;

        /// <summary>
        /// The player's VIP level, read in OnStart and in each OnRefresh; the package filter,
        /// slider and welfare top item depend on it.
        /// </summary>
        private int hero_vip_level = 0;
        /// <summary>
        /// The index of the last VIP level record (count minus one). The welfare list holds this
        /// many items, for levels 1 through this value.
        /// </summary>
        private int higher_vip_level = 0;

        public UIToggle[] tab_toggles;
        public UIGrid tab_toggles_grid;
        public GameObject welfare_red;
        public UICommon.UserVIPLevel user_vip_level;

        /// <summary>
        /// 头两个按钮是每日福利和vip商城（商城在远古祭坛打开）；第三个按钮vip礼包
        /// </summary>
        int now_tab_index = 2;

        /// <summary>
        /// 每日奖励list
        /// </summary>
        public ContainerScrollView contrainer_scroll_view_daily_award;
        public UICenterOnChild script_center_on_child_;
        /// <summary>
        /// The VIP level of the centred welfare item. List elements are keyed by level minus one,
        /// so page p is element "p-1".
        /// </summary>
        private int current_welfare_page = 1;
        public UIPanel left_right_btn_panel;
        public GameObject[] left_right_btn;

        /// <summary>
        /// 礼包购买
        /// </summary>
        public ContainerScrollView contrainer_scroll_view_mall_item;

        public VipEveryDayAwardItem daily_award_item_up;
        public VipEveryDayAwardItem daily_award_item;
        public VipActivityMallItem vip_mall_item;

        /// <summary>
        /// vip 礼包
        /// </summary>
        public ContainerScrollView contrainer_scroll_view_vip_package;
        public VipMallItem vip_package_item;
    
        public GridAward grid_award_temp;
        public UIPanel flag_vip_mall;
        public UIPanel flag_vip_package;
        public GameObject vip_shop_red;

        private List<table.VipLevelRecord> vip_level_records = null;

        private bool has_refreshed = false;

        /// <summary>
        /// A reused builder for the two-digit welfare item names; it is cleared before each name is
        /// built.
        /// </summary>
        private StringBuilder buider = new StringBuilder(16);

        public override void OnStart()
        {
            UIEventListener.Get(buy_btn).onClick += GoToRechagePanel;
            UIEventListener.Get(go_to_vip_addation).onClick += GoToVipAddation;

            vip_level_records = TableManager.Instance.vip_level_.RecordList;
            higher_vip_level = vip_level_records.Count - 1;

            // Giving all tabs one new group value makes them mutually exclusive toggles.
            int v = Panel.GenTabGroupValue();
            for (int i = 0; i < tab_toggles.Length; i++)
            {
                tab_toggles[i].group = v;
            }

            tab_toggles[0].gameObject.SetActive(true);
            tab_toggles[1].gameObject.SetActive(false);
            // hero_vip_level is read here so the level filter in VipPackageToShow uses the
            // player's level.
            hero_vip_level = UserManager.Instance.DynamicInfo.vip_level;
            tab_toggles[2].gameObject.SetActive(HasPackageToBuy());

            // The package tab is shown and selected when there is something to show; otherwise the
            // daily tab is selected and the package tab is hidden.
            if (HasPackageToBuy())
            {
                tab_toggles[2].value = true;
                now_tab_index = 2;
                tab_toggles[2].gameObject.SetActive(true);
            }
            else
            {
                tab_toggles[0].value = true;
                now_tab_index = 0;
                tab_toggles[2].gameObject.SetActive(false);
            }

            tab_toggles_grid.repositionNow = true;
            tab_toggles_grid.Reposition();

            for (int i = 0; i < left_right_btn.Length; i++)
            {
                left_right_btn[i].gameObject.SetActive(false);
            }

            UIEventListener.Get(tab_toggles[0].gameObject).onClick = OnDailyAwardClick;
            UIEventListener.Get(tab_toggles[1].gameObject).onClick = OnVipMallClick;
            UIEventListener.Get(tab_toggles[2].gameObject).onClick = OnVipPackageClick;

            // Depths are offset from the nearest parent UIPanel, or from 0 when there is none.
            // With a parent depth of 20, the lists get 23, the arrow panel 26 and the scroll flags
            // 30, so the arrows and flags draw above the lists.
            UIPanel panel_p = GetComponentInParent<UIPanel>();
            int d = 0;
            if (panel_p != null)
            {
                d = panel_p.depth;
            }

            UIEventListener.Get(left_right_btn[0].gameObject).onClick += OnLeftBtnClick;
            UIEventListener.Get(left_right_btn[1].gameObject).onClick += OnRightBtnClick;

            contrainer_scroll_view_daily_award.Init(daily_award_item.gameObject, 1.0f, 0.0f, 0.0f);
            contrainer_scroll_view_daily_award.script_view.panel.depth = d + 3;
            left_right_btn_panel.depth = d + 6;

            // When the daily list finishes advancing, RefreshCenterOn re-centres it on the current
            // page.
            contrainer_scroll_view_daily_award.AdvanceFinishCallBack = new ContainerScrollView.AdvanceFinishedCallBack(RefreshCenterOn);

            contrainer_scroll_view_mall_item.Init(vip_mall_item.gameObject, 1.0f, 0.0f, 0.0f);
            contrainer_scroll_view_mall_item.SetCanScrollFlag(flag_vip_mall.gameObject.transform);
            contrainer_scroll_view_mall_item.script_view.panel.depth = d + 3;
            flag_vip_mall.depth = d + 10;

            contrainer_scroll_view_vip_package.Init(vip_package_item.gameObject, 1.0f, 0.0f, 0.0f);
            contrainer_scroll_view_vip_package.SetCanScrollFlag( flag_vip_package.gameObject.transform);
            contrainer_scroll_view_vip_package.script_view.panel.depth = d + 3;
            flag_vip_package.depth = d + 10;

            left_right_btn_panel.depth = d + 6;

        }

        /// <summary>
        /// Picks element current_welfare_page - 1, except when the page is one past the last level,
        /// which OnRefresh sets for a top-level player; then it picks current_welfare_page - 2. For
        /// example, with 11 level records a level-10 player has page 11, so element "9" (level 10)
        /// is centred.
        /// </summary>
        private void RefreshCenterOn()
        {
            VipEveryDayAwardItem item = contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>(((current_welfare_page != higher_vip_level + 1) ? current_welfare_page - 1 : current_welfare_page - 2).ToString());
            if (item != null)
            {
                script_center_on_child_.CenterOn(item.gameObject.transform);
                script_center_on_child_.onCenter = OnCenter;
                LeftRightBtnClickRefresh();
            }
        }

        /// <summary>
        /// Gives a welfare element its award slots from grid_award_temp.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            VipEveryDayAwardItem item = (VipEveryDayAwardItem)element;
            if (item != null)
            {
                item.SetupPrefabGameObject(grid_award_temp.gameObject);
            }
        }
        /// <summary>
        /// Orders VipAwardAdapter objects by ascending vip_level.
        /// </summary>
        private int SortMaterial(object left, object right)
        {
            VipAwardAdapter a = left as VipAwardAdapter;
            VipAwardAdapter b = right as VipAwardAdapter;

            int id_a = a.vip_level;
            int id_b = b.vip_level;

            return id_a.CompareTo(id_b);
        }

        /// <summary>
        /// Takes the centred item's level as the page only when its data has an award record, then
        /// refreshes the arrows either way.
        /// </summary>
        void OnCenter(GameObject centeredObject)
        {
            if (centeredObject == null)
                return;

            VipEveryDayAwardItem item = centeredObject.GetComponent<VipEveryDayAwardItem>();
            if (item != null)
            {
                if (item.Data == null)
                    return;

                if (item.Data.random_package_awake_record != null)
                {
                    current_welfare_page = item.Data.vip_level;
                }
                LeftRightBtnClickRefresh();
            }
        }

        /// <summary>
        /// 左边按钮
        /// </summary>
        /// <param name="go"></param>
        void OnLeftBtnClick(GameObject go)
        {
            // Steps back only from page 2 upward, and only if the previous level's element exists.
            // For example, page 5 centres element "3", which holds level 4.
            int b = current_welfare_page;
            if (b > 1)
            {
                VipEveryDayAwardItem item = contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>((b - 2).ToString());
                if (item != null)
                {
                    current_welfare_page--;
                    LeftRightBtnClickRefresh();
                    script_center_on_child_.CenterOn(item.gameObject.transform);
                }
            }
        }

        /// <summary>
        /// 右边按钮
        /// </summary>
        /// <param name="go"></param>
        void OnRightBtnClick(GameObject go)
        {
            int b = current_welfare_page;
            // Steps forward while the page is below the last level index and the next level's
            // element exists. For example, page 5 centres element "5", which holds level 6.
            if (b < vip_level_records.Count - 1)
            {
                VipEveryDayAwardItem item = contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>(b.ToString());
                if (item != null)
                {
                    current_welfare_page++;
                    LeftRightBtnClickRefresh();
                    script_center_on_child_.CenterOn(item.gameObject.transform);
                }
            }
        }

        /// <summary>
        /// 根据刷新图标
        /// </summary>
        public void LeftRightBtnClickRefresh()
        {
            // With one or two level records there is at most one welfare page, so both arrows
            // hide. Otherwise the right arrow hides on the last page, the left hides on page 1,
            // and both show in between.
            if ((vip_level_records.Count - 1) == 1 || (vip_level_records.Count - 1) == 0)
            {
                left_right_btn[0].SetActive(false);
                left_right_btn[1].SetActive(false);
                return;
            }
            if (current_welfare_page == (vip_level_records.Count - 1) && (vip_level_records.Count - 1) > 1)
            {
                left_right_btn[0].SetActive(true);
                left_right_btn[1].SetActive(false);
                return;
            }
            if (current_welfare_page == 1 && (vip_level_records.Count - 1) > 1)
            {
                left_right_btn[0].SetActive(false);
                left_right_btn[1].SetActive(true);
                return;
            }
            left_right_btn[0].SetActive(true);
            left_right_btn[1].SetActive(true);
        }

        void OnDailyAwardClick(GameObject go)
        {
            // now_tab_index records the chosen tab so OnRefresh redraws the same one.
            now_tab_index = 0;
            RefreshDailyAward();
        }

        void OnVipMallClick(GameObject go)
        {
            now_tab_index = 1;
            RefreshMall();
        }

        void OnVipPackageClick(GameObject go)
        {
            now_tab_index = 2;
            RefreshVipPackage();
        }
        void GoToRechagePanel(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }

        void GoToVipAddation(GameObject go)
        {
            // Opens VipDetailPanel asynchronously, and only when the VIP_RETURN function is open
            // for the player.
            if (UserManager.Instance.IsFuncOpen(table.FunctionID.VIP_RETURN))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipDetailPanel>(
                    delegate(Panel p)
                    {
                        (p as VipDetailPanel).Open();
                    }));
            }
        }

        public override void OnRefresh()
        {
            VipRedShow();

            // This must come before RefreshVip and the tab redraws, which all use hero_vip_level.
            hero_vip_level = UserManager.Instance.DynamicInfo.vip_level;

            RefreshVip();

            // For example, a level-3 player starts on page 4, the level-4 item.
            current_welfare_page = hero_vip_level + 1;

            // The first refresh draws only the daily tab or the package tab, and skips the arrow
            // refresh on the daily tab.
            if (has_refreshed == true)
            {
                if (now_tab_index == 0)
                {
                    RefreshDailyAward();
                    LeftRightBtnClickRefresh();
                }
                else if (now_tab_index == 1)
                {
                    RefreshMall();
                }
                else if (now_tab_index == 2)
                {
                    OnRefreshVipPackage();
                }
            }
            else
            {
                if (now_tab_index == 0)
                {
                    RefreshDailyAward();
                }
                else if (now_tab_index == 2)
                {
                    OnRefreshVipPackage();
                }
                has_refreshed = true;
            }
        }

        /// <summary>
        /// vip等级
        /// </summary>
        public void RefreshVip()
        {
            user_vip_level.ShowVipLevel(hero_vip_level);

            table.VipLevelRecord record = TableManager.Instance.vip_level_.GetRecord(hero_vip_level + 1);
            if (record != null)
            {
                // The slider compares charged diamonds with the next level's total_rmb * 10, and
                // the 0.001 factors cancel out. For example, 1500 charged against total_rmb 300
                // gives 1500/3000 = 0.5 and the label "1500 /3000".
                vip_slider.value = ((float)UserManager.Instance.DynamicInfo.total_charge_diamond * 0.001f) / (record.total_rmb * 10 * 0.001f);
                vip_slider_num.text = UserManager.Instance.DynamicInfo.total_charge_diamond + " /" + (record.total_rmb * 10);
            }
            else
            {
                // With no next-level record, the slider is full and the label shows the total of
                // the record with id Count - 1 against itself.
                vip_slider.value = 1.0f;
                record = TableManager.Instance.vip_level_.GetRecord(vip_level_records.Count - 1);
                if (record != null)
                {
                    vip_slider_num.text = (record.total_rmb * 10) + " /" + (record.total_rmb * 10);
                }
            }
        }

        public void RefreshDailyAward()
        {
            welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());

            int vip_times_before_open = 0;
            // The level's VIP_GET_PACKAGE addition value is used as the random_package_award
            // record id. A level-0 player is shown level 1's package in the open top item.
            vip_times_before_open = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VIP_GET_PACKAGE, hero_vip_level);
            if (hero_vip_level == 0)
            {
                vip_times_before_open = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VIP_GET_PACKAGE, 1);
            }

            table.RandomPackageAwardRecord record_before = TableManager.Instance.random_package_award_.GetRecord(vip_times_before_open);
            if (record_before != null)
            {
                VipAwardAdapter adapter = new VipAwardAdapter();
                adapter.vip_level = (hero_vip_level != 0 ? hero_vip_level : 1);
                adapter.random_package_awake_record = record_before;
                adapter.has_open = true;

                daily_award_item_up.SetupPrefabGameObject(grid_award_temp.gameObject);
                daily_award_item_up.BindData(adapter);
            }

            // An inactive list is left untouched, but the top item above has already been
            // refreshed.
            if (!contrainer_scroll_view_daily_award.gameObject.activeSelf) return;
            contrainer_scroll_view_daily_award.HideAll();

            // Elements are reused by keys "0", "1", ... and each is bound as a closed item for
            // level i + 1. A level without a package record is not rebound.
            for (int i = 0; i < higher_vip_level; i++)
            {
                VipEveryDayAwardItem item = contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>(i.ToString());
                if (item == null)
                {
                    item = contrainer_scroll_view_daily_award.NewElement<VipEveryDayAwardItem>(i.ToString());
                }

                item.SetupPrefabGameObject(grid_award_temp.gameObject);

                int vip_times = 0;
                vip_times = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VIP_GET_PACKAGE, (i + 1));
                table.RandomPackageAwardRecord record = TableManager.Instance.random_package_award_.GetRecord(vip_times);
                if (record != null)
                {
                    VipAwardAdapter adapter = new VipAwardAdapter();
                    adapter.vip_level = i + 1;
                    adapter.random_package_awake_record = record;
                    adapter.has_open = false;

                    item.BindData(adapter);
                }  
                buider.Remove(0, buider.Length);
                // Names are two-digit levels, e.g. "01" for level 1 and "10" for level 10.
                item.name = buider.AppendFormat("{0:D2}", i + 1).ToString(); 
            }
            contrainer_scroll_view_daily_award.Reposition(true, true);
        }

        public void RefreshMall()
        {

        }

        bool HasPackageToBuy()
        {
            // True when VipPackageToShow returns at least one record.
            List<table.VipStoreRecord> package_to_show = VipPackageToShow();
            if (package_to_show.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        List<table.VipStoreRecord> VipPackageToShow()
        {
            List<table.VipStoreRecord> records = TableManager.Instance.vip_store_.RecordList;
            List<table.VipStoreRecord> package_to_show = new List<table.VipStoreRecord>();

            if (records != null)
            {
                List<proto.VipBuyTimesInfo> infos = VipManager.Instance.VipStoreBuy;
                for (int i = 0; i < records.Count; i++)
                {
                    // buy_times stays -2 when the player has no record for the entry; if several
                    // records match, the last one wins.
                    int buy_times = -2 ;
                    for (int j = 0; j < infos.Count; j++)
                    {
                        if (infos[j].id == records[i].id)
                        {
                            buy_times = infos[j].buy_times;
                        }
                    }
                    // Bought one-time goods are dropped. Remaining entries are kept if show is 1
                    // or if their required level is at most hero_vip_level; for example, a level-3
                    // player sees a level-5 entry only if its show is 1.
                    if (records[i].one_time == (int)GOODS_TYPE.ONE_TIME_GOODS && buy_times == (int)BUY_FLAG.ONLY_ONCE)
                    {
                        continue;
                    }
                    if (records[i].show == 1)
                    {
                        package_to_show.Add(records[i]);
                        continue;
                    }
                    if (records[i].vip_level <= hero_vip_level)
                    {
                        package_to_show.Add(records[i]);
                        continue;
                    }
                }
            }
            return package_to_show;
        }

        public void OnRefreshVipPackage()
        {
            VipRedShow();
            // When nothing is left to show, the package tab is hidden and the page falls back to
            // the daily tab, redrawing it and its arrows.
            if (HasPackageToBuy())
            {
                RefreshVipPackage();
            }
            else
            {
                tab_toggles[2].gameObject.SetActive(false);
                tab_toggles_grid.repositionNow = true;
                tab_toggles_grid.Reposition();
                tab_toggles[0].value = true;
                contrainer_scroll_view_vip_package.gameObject.SetActive(false);
                now_tab_index = 0;
                RefreshDailyAward();
                LeftRightBtnClickRefresh();
            }
        }

        /// <summary>
        /// 刷新vip 礼包
        /// </summary>
        public void RefreshVipPackage()
        {
            // Elements are reused by index key. Each one is bound and then given the award
            // template in ShowData, and its name is the two-digit index starting at "00".
            contrainer_scroll_view_vip_package.HideAll();
            List<table.VipStoreRecord> package_to_show = VipPackageToShow();
            for (int i = 0; i < package_to_show.Count; i++)
            {
                VipMallItem item = contrainer_scroll_view_vip_package.GetElement<VipMallItem>(i.ToString());
                if (item == null)
                {
                    item = contrainer_scroll_view_vip_package.NewElement<VipMallItem>(i.ToString());
                }
                item.BindData(package_to_show[i]);
                item.ShowData(package_to_show[i], grid_award_temp.gameObject);
                item.name = string.Format("{0:D2}", i); 
            }
            contrainer_scroll_view_vip_package.Reposition(true, true);
        }

        void VipRedShow()
        {
            vip_shop_red.SetActive(VipManager.Instance.VipPackagehasRed());
        }
    }

    /// <summary>
    /// Data for one welfare item. has_open is true for the top item at the player's own level and
    /// false for list items, which show the level needed to claim.
    /// </summary>
    public class VipAwardAdapter
    {
        public int vip_level;
        public table.RandomPackageAwardRecord random_package_awake_record = null;
        public bool has_open;
    }
}
