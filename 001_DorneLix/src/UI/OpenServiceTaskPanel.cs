/*
 * Shows a seven-day mission panel with one tab per day, a flash-sale view and a final award that
 * unlocks from completed missions. Open selects the tab for the current day and calls FreshData.
 * FreshData builds one row per mission id in the G_BEGINNER_MISSION record, overlays server
 * mission states from BeginnerMissionManager, and hands the rows to slot_container_, which sorts
 * them with InfiniteElementSort. The flash-sale button swaps to flash_sale_container_ and sets
 * selected_tab_index to -1. It also groups store_beginner_ records in threes. OnEventSetup must
 * run first, because it wires the container callbacks, the tab parameters, script_grid_award and
 * lb_gray_final_btn that later calls use.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Util;
using System;

namespace DorneLix.UI
{
    internal sealed class OpenServiceTaskPanel : Panel
    {
        #region Component
        /// <summary>
        /// Row template for the mission list; OnEventSetup hides it so only the container's copies
        /// are visible.
        /// </summary>
        public GameObject slot_mission_template_;
        public ContainerScrollView slot_container_;
        public Transform scroll_flag;
        // 最终奖励
        public GameObject holder_final_award;
        public UILabel lb_final_name;  // 最终奖励显示的物品的名字
        public UISlider pb_final_award_cnt_progress;
        public UILabel lb_final_cnt_desc;
        public GameObject bt_final_award;
        public GameObject bt_final_award_gray;
        // 图标列表
        public UILabel lb_time_desc;
        /// <summary>
        /// The tab lists are indexed by day from 0 to 6. FreshTaskTab indexes each list up to 7
        /// without checking Count, so every one needs at least seven entries; tabs_bg alone decides
        /// which tabs get click handlers.
        /// </summary>
        public List<UISprite> tabs_bg;
        public List<UILabel> tabs_lb_gray;
        public List<UILabel> tabs_lb_green;
        public List<UILabel> tabs_lb_yellow;
        public List<EmissionEffectPoint> tabs_effect_points;
        public List<UISprite> tabs_red_point;
        // 任务图标
        public UILabel lb_tab_desc;

        // 特价
        public GameObject bt_flash_sale;
        public GameObject ef_flash_sale;
        public GameObject red_flash_sale;


        /// <summary>
        /// Second scroll view used only by the flash-sale view; at any time only one of it and
        /// slot_container_ is active.
        /// </summary>
        public ContainerScrollView flash_sale_container_;
        public Transform flash_sale_flag;
        public GameObject slot_temp;
        #endregion
        /// <summary>
        /// Zero-based day index of the shown tab (CurrentDay - 1 when opened), or -1 while the
        /// flash-sale view is shown.
        /// </summary>
        private int selected_tab_index = 0;

        public OpenServiceTaskPanel()
            : base()
        {

        }
        // 数据与逻辑
        protected override void OnLoadRes()
        {
            // One square award prefab is loaded here and serves both as the row award template and
            // as the final-award grid.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Ties the flash-sale red dot to diamondNotifyer, so FreshFlashSaleRed runs whenever
            // that notifier fires, not only on Open.
            UIManager.Instance.diamondNotifyer.Register(this, FreshFlashSaleRed);
            template_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            slot_mission_template_.gameObject.SetActive(false);
            slot_container_.Init(slot_mission_template_);
            // Each slot the container creates gets its button handlers and award grids through
            // InfiniteElementNewCallback; InfiniteElementSort orders the rows by mission state.
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            slot_container_.InfiniteElemenetSortFunc = InfiniteElementSort;
            slot_container_.SetCanScrollFlag(scroll_flag);
            slot_container_.SetInfiniteMode();



            // The flash-sale container gets its own template, element callback and group sort, and
            // has the same infinite mode and scroll flag setup.
            flash_sale_container_.Init(slot_temp);
            flash_sale_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            flash_sale_container_.InfiniteElemenetSortFunc = SortMaterial;
            flash_sale_container_.SetInfiniteMode();
            flash_sale_container_.SetCanScrollFlag(flash_sale_flag);


            // The panel starts on the mission list; OnFlashSaleClick and OnTabClick swap these two
            // flags.
            slot_container_.gameObject.SetActive(true);
            flash_sale_container_.gameObject.SetActive(false);


            // The final-award grid is created once here; FreshData only rebinds it, so opening the
            // panel again does not add more grids.
            script_grid_award = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(template_grid_item_prop, holder_final_award.transform);
            for (int i = 0; i < tabs_bg.Count; ++i)
            {
                UIEventListener.Get(tabs_bg[i].gameObject).onClick = OnTabClick;
                // The tab index is stored as the listener parameter so OnTabClick can cast it back
                // to int.
                UIEventListener.Get(tabs_bg[i].gameObject).parameter = i;
            }
            UIEventListener.Get(bt_final_award).onClick = OnGetFinalAwardClick;
            // The gray button shares the handler so that clicking it still shows the notice that
            // explains why the award cannot be claimed yet.
            UIEventListener.Get(bt_final_award_gray).onClick = OnGetFinalAwardClick;

            UIEventListener.Get(bt_flash_sale).onClick = OnFlashSaleClick;

            // Effects start off. WaitShowEffects enables ShowEffect after a delay, and
            // FreshTaskTab sets ShowEmission per tab.
            for (int i = 0; i < tabs_effect_points.Count; ++i)
            {
                tabs_effect_points[i].ShowEffect = false;
                tabs_effect_points[i].ShowEmission = false;
            }
            lb_gray_final_btn = bt_final_award_gray.GetComponentInChildren<UILabel>();
        }


        protected override void OnVisible()
        {
            base.OnVisible();
            // The method is named by string here and in CancelInvoke, so renaming WaitShowEffects
            // means updating both strings. OnInvisible cancels the pending call so a panel hidden
            // within 0.5 s does not switch effects on.
            Invoke("WaitShowEffects", 0.5f);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            CancelInvoke("WaitShowEffects");
        }
        private void WaitShowEffects()
        {
            for (int i = 0; i < tabs_effect_points.Count; ++i)
            {
                tabs_effect_points[i].ShowEffect = true;
            }
        }



        #region Container


        /// <summary>
        /// When states are equal, rows order by mission id. Otherwise COMPLETED rows come first,
        /// then ACCEPTED, and FINISHED rows come last. Any other state, such as UNACCEPTED, falls
        /// between them, and two such differing states fall back to id. Example: a UNACCEPTED and b
        /// FINISHED skip the first four checks and return -1, so the unaccepted row is placed
        /// above.
        /// </summary>
        private int InfiniteElementSort(object x, object y)
        {
            var a = (x as SlotOpenServiceTaskItem.BeginnerMissionData).info;
            var b = (y as SlotOpenServiceTaskItem.BeginnerMissionData).info;
            if (a.state == b.state)
            {
                return a.id.CompareTo(b.id);
            }
            else
            {
                if (a.state == proto.MissionState.COMPLETED)
                {
                    return -1;
                }
                if (b.state == proto.MissionState.COMPLETED)
                {
                    return 1;
                }
                if (a.state == proto.MissionState.ACCEPTED)
                {
                    return -1;
                }
                if (b.state == proto.MissionState.ACCEPTED)
                {
                    return 1;
                }
                if (a.state == proto.MissionState.FINISHED)
                {
                    return 1;
                }
                if (b.state == proto.MissionState.FINISHED)
                {
                    return -1;
                }
                return a.id.CompareTo(b.id);
            }
        }
        /// <summary>
        /// Runs once per pooled element the container creates. The handlers are shared by every
        /// row, and each handler finds its row again through GetComponentInParent.
        /// </summary>
        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            var ele = (SlotOpenServiceTaskItem)element;
            ele.BtnGoClick = OnGotoClick;
            ele.BtnGetAwardClick = OnGetAwardClick;
            ele.SetupPrefabGameObject(template_grid_award);
        }
        #endregion

        /// <summary>
        /// CurrentDay is one-based, so on day 3 the panel opens on tab index 2. The effect and the
        /// red dot use FlashSaleHasGoodsBuy with false and true respectively.
        /// </summary>
        public void Open()
        {
            this.selected_tab_index = BeginnerMissionManager.Instance.CurrentDay - 1;
            Show = true;
            ef_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy(false));
            FreshFlashSaleRed();
            FreshData();
        }


        private void FreshFlashSaleRed()
        {
            red_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy(true));
        }

        /// <summary>
        /// Always returns to the mission container, but only rebuilds when the index changed.
        /// Coming back from the flash-sale view always rebuilds, because selected_tab_index is -1
        /// there and no tab has that index.
        /// </summary>
        private void OnTabClick(GameObject go)
        {
            if (go != null)
            {
                int index = (int)UIEventListener.Get(go).parameter;
                slot_container_.gameObject.SetActive(true);
                flash_sale_container_.gameObject.SetActive(false);

                if (index != this.selected_tab_index)
                {
                    this.selected_tab_index = index;
                    FreshData();
                }
            }

        }
        /// <summary>
        /// Checks run in order. An already claimed award returns silently. Zero completed missions
        /// shows TIPS03, and any day other than 7 shows TIPS02. Only after these does it send
        /// MSG_CS_GetFinalAward. These are the same conditions that gray the button in FreshData.
        /// </summary>
        private void OnGetFinalAwardClick(GameObject go)
        {

            if (BeginnerMissionManager.Instance.FinalAwardFlag)
            {
                return;
            }
            table.GlobalRecord glob_record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
            int total_complete_cnt = 0;
            for (int i = 0; i < glob_record.rst_int.Count; ++i)
            {
                total_complete_cnt += glob_record.rst_int[i].value.Count;
            }
            if (BeginnerMissionManager.Instance.CurrentCompleteCnt == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS03"));
                return;
            }
            else
            {
                // 未满足任务未领取就领取提示
                if (BeginnerMissionManager.Instance.CurrentDay != 7)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS02"));
                    return;
                }
                else
                {
                    // Only the request is sent here; nothing in this handler changes the panel's
                    // buttons.
                    var msg = new proto.MSG_CS_GetFinalAward();
                    Network.NetworkManager.Instance.SendMessage(msg, true);
                }
            }
        }
        /// <summary>
        /// Walks up from the clicked button to its row to read the mission id, then submits it as
        /// an OPEN_SERVICE mission.
        /// </summary>
        private void OnGetAwardClick(GameObject go)
        {
            if (go != null)
            {
                var mission = go.transform.GetComponentInParent<SlotOpenServiceTaskItem>();
                if (mission != null)
                {
                    var msg = new proto.MSG_CS_MissionSubmit();
                    msg.id = mission.mission_record_.id;
                    msg.type = proto.MissionType.OPEN_SERVICE;
                    Network.NetworkManager.Instance.SendMessage(msg, true);
                }
            }

        }
        /// <summary>
        /// The goto coroutine runs on MainRoot.Instance, not on this panel.
        /// </summary>
        private void OnGotoClick(GameObject go)
        {
            if (go != null)
            {
                var mission = go.transform.GetComponentInParent<SlotOpenServiceTaskItem>();

                if (mission != null)
                {
                    MissionUnit unit = new MissionUnit(mission.mission_record_.id);
                    MainRoot.Instance.StartCoroutine(unit.GotoMission(proto.MissionType.OPEN_SERVICE));
                }
            }
        }
        /// <summary>
        /// Reads -1 while the flash-sale view is shown.
        /// </summary>
        public int SelectTabIndex
        {
            get
            {
                return this.selected_tab_index;
            }
        }
        /// <summary>
        /// Label on the gray final-award button. Its text changes between the claim and claimed
        /// wording according to FinalAwardFlag.
        /// </summary>
        private UILabel lb_gray_final_btn;
        private GridAwardSquare script_grid_award;
        private GameObject template_grid_item_prop;
        private GameObject template_grid_award;
        /// <summary>
        /// In the flash-sale view (index -1) only the final-award buttons are refreshed and the
        /// list is left as it is. Otherwise it redraws the tabs, rebuilds the mission rows, updates
        /// the final-award progress and passes the time label on, and finally sets the tab
        /// description.
        /// </summary>
        public void FreshData()
        {
            if (selected_tab_index == -1)
            {
                // Gray when nothing is completed, when it is not day 7, or when the award was
                // already claimed.
                bool gray = (BeginnerMissionManager.Instance.CurrentCompleteCnt == 0 || BeginnerMissionManager.Instance.CurrentDay != 7 || BeginnerMissionManager.Instance.FinalAwardFlag == true);
                bt_final_award.SetActive(!gray);
                bt_final_award_gray.SetActive(gray);

                if (lb_gray_final_btn != null)
                    lb_gray_final_btn.text = (BeginnerMissionManager.Instance.FinalAwardFlag == false) ? StringTable.getValue("D_UI_OPEN_SERVICE_TASK_PANEL_2") : StringTable.getValue("D_UI_OPEN_SERVICE_TASK_PANEL_26");
                return;
            }
            var missions = BeginnerMissionManager.Instance.BeginnerTaskList;
            int current_day = BeginnerMissionManager.Instance.CurrentDay - 1;
            // FreshTaskTab sets lb_tab_desc to the flash-sale tip; the Desc Fresh section below
            // overwrites it, so it must stay after this call.
            FreshTaskTab(false);
            table.GlobalRecord glob_record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
            #region Container

            {
                slot_container_.HideAll();
                List<object> lists = new List<object>();
                // An index outside rst_int leaves the list empty, so the container shows no rows.
                if (selected_tab_index >= 0 && selected_tab_index < glob_record.rst_int.Count)
                {
                    for (int i = 0; i < glob_record.rst_int[selected_tab_index].value.Count; ++i)
                    {
                        int mission_id = glob_record.rst_int[selected_tab_index].value[i];
                        table.MissionRecord this_mission_record = TableManager.Instance.mission_.GetRecord(mission_id);

                        // Base accept mission info
                        proto.MissionAcceptedInfo info = new proto.MissionAcceptedInfo();
                        info.id = mission_id;
                        info.key = 0;
                        info.objects.Clear();
                        info.objects.Add(0);
                        info.state = proto.MissionState.UNACCEPTED;


                        // Linear search that swaps in the server's info when the ids match; the
                        // first match wins.
                        for (int k = 0; k < missions.Count; ++k)
                        {
                            if (missions[k].id == mission_id)
                            {
                                info = missions[k];
                                break;
                            }
                        }
                        // The tab index is passed along so each row can tell a past, current or
                        // future day apart.
                        lists.Add(new SlotOpenServiceTaskItem.BeginnerMissionData(this_mission_record, info, selected_tab_index));
                    }
                }
                slot_container_.SetDataList(lists);
            }
            #endregion
            #region Final Award
            {
                // Fresh towards 7-day-mission's final award
                int total_complete_cnt = 0;
                // The total counts every mission id across all days. For example, 7 days of 5
                // missions give 35.
                for (int i = 0; i < glob_record.rst_int.Count; ++i)
                {
                    total_complete_cnt += glob_record.rst_int[i].value.Count;
                }
                if (glob_record.r_int.Count > 0)
                {
                    // The first r_int value is the prop shown as the final award, bound with
                    // quantity 1.
                    int propId = glob_record.r_int[0];
                    var pp = TableManager.Instance.prop_item_.GetRecord(propId);
                    if (pp != null)
                    {
                        lb_final_name.text = StringTable.getValue(pp.name);
                        UICommon.NewSetLabelColorHasEffect(pp.quality, lb_final_name);

                        script_grid_award.BindData(new GridAward.AwardInfo(4, pp.id, 1));
                        script_grid_award.SetDetailClick();
                    }
                }

                // Guards against division by zero when the record lists no missions. For example,
                // 14 completed of 35 gives a slider value of 0.4 and the label "14/35".
                if (total_complete_cnt > 0)
                {
                    pb_final_award_cnt_progress.value = BeginnerMissionManager.Instance.CurrentCompleteCnt * 1f / total_complete_cnt;
                }
                else
                {
                    pb_final_award_cnt_progress.value = 0f;
                }
                lb_final_cnt_desc.text = string.Format("{0}/{1}", BeginnerMissionManager.Instance.CurrentCompleteCnt, total_complete_cnt);
                {
                    bool gray = (BeginnerMissionManager.Instance.CurrentCompleteCnt == 0 || BeginnerMissionManager.Instance.CurrentDay != 7 || BeginnerMissionManager.Instance.FinalAwardFlag == true);
                    bt_final_award.SetActive(!gray);
                    bt_final_award_gray.SetActive(gray);

                    if (lb_gray_final_btn != null)
                        lb_gray_final_btn.text = (BeginnerMissionManager.Instance.FinalAwardFlag == false) ? "领取" : "已领取";
                }
            }
            #endregion
            BeginnerMissionManager.Instance.LastTime(lb_time_desc, true);
            #region Desc Fresh
            {
                // Compares the shown tab with today's zero-based day. Today shows text _13, a
                // future day shows its opening time, and a past day shows text _20.
                if (current_day == selected_tab_index)
                {
                    lb_tab_desc.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_13");
                }
                else if (current_day < selected_tab_index)
                {
                    // Opening time is role creation plus selected_tab_index whole days of 86400 s.
                    // For example, tab 3 opens 259200 s after creation. The format places month,
                    // day, hour and minute, each followed by a string-table suffix ({4} to {7}),
                    // and then a trailing text {8}.
                    DateTime mission_opern_time = TimeHelper.ConvertUnix2ServerLocal(UserManager.Instance.DynamicInfo.role_create_time + (selected_tab_index * 3600 * 24));
                    lb_tab_desc.text = string.Format("{0}{4}{1}{5}{2}{6}{3}{7}{8}",
                        mission_opern_time.Month,
                        mission_opern_time.Day,
                        mission_opern_time.Hour,
                        mission_opern_time.Minute,
                        StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_15"),
                        StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_16"),
                        StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_17"),
                        StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_18"),
                        StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_19"));
                }
                else
                {
                    lb_tab_desc.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_20");
                }
            }
            #endregion
        }
        /// <summary>
        /// Draws seven tabs against today's zero-based day: past tabs show the gray label, today
        /// the yellow one, and future tabs the green one. Each red point follows CanAwardDay. In
        /// the flash-sale view every emission is off; otherwise only the selected tab emits, and
        /// tab 6 uses a different effect entry.
        /// </summary>
        public void FreshTaskTab(bool is_in_flash_sale)
        {
            int current_day = BeginnerMissionManager.Instance.CurrentDay - 1;

            for (int i = 0; i < 7; ++i)
            {
                tabs_lb_gray[i].gameObject.SetActive(false);
                tabs_lb_green[i].gameObject.SetActive(false);
                tabs_lb_yellow[i].gameObject.SetActive(false);
                tabs_red_point[i].gameObject.SetActive(false);
                // The final visibility of the red point is whatever CanAwardDay returns for this
                // day index.
                tabs_red_point[i].gameObject.SetActive(BeginnerMissionManager.Instance.CanAwardDay(i));
                if (i < current_day)
                {
                    tabs_bg[i].spriteName = (i == 0) ? ("jiantoudi_01") : (("jiantoudi_01"));
                    tabs_bg[i].color = UICommon.GrayPicColor;
                    Debug.Log(tabs_bg[i].color);
                    tabs_lb_gray[i].gameObject.SetActive(true);
                    // Only the gray and green labels get their text from chinese_days; the yellow
                    // label keeps the text it already has.
                    tabs_lb_gray[i].text = Locale.Text.chinese_days[i];
                }
                else if (i == current_day)
                {
                    tabs_bg[i].spriteName = (i == 0) ? ("jiantoudi_01") : ((i == 6) ? ("jiantoudi_02") : ("jiantoudi_01"));
                    tabs_lb_yellow[i].gameObject.SetActive(true);
                }
                else
                {
                    tabs_bg[i].spriteName = (i == 6) ? ("jiantoudi_02") : ("jiantoudi_01");
                    tabs_lb_green[i].gameObject.SetActive(true);
                    tabs_lb_green[i].text = Locale.Text.chinese_days[i];
                }


                if (!is_in_flash_sale)
                {
                    if (i == 6)
                    {
                        tabs_effect_points[i].SetEffectName(Prefabs.Effects.open_service_tab[2]);
                    }
                    else
                    {
                        tabs_effect_points[i].SetEffectName(Prefabs.Effects.open_service_tab[1]);
                    }
                    tabs_effect_points[i].ShowEmission = (i == selected_tab_index);
                }
                else
                {
                    tabs_effect_points[i].ShowEmission = false;
                }
            }

            // Runs after the loop in both modes; FreshData replaces it for mission tabs.
            lb_tab_desc.text = Locale.Text.flash_sale_tips;
        }

        /// <summary>
        /// Setting -1 makes FreshData take its final-award-only branch and makes the next tab click
        /// rebuild the list.
        /// </summary>
        private void OnFlashSaleClick(GameObject go)
        {
            slot_container_.gameObject.SetActive(false);
            flash_sale_container_.gameObject.SetActive(true);
            selected_tab_index = -1;
            FreshTaskTab(true);
            FreshFlashSaleData();
        }
        #region Container
        /// <summary>
        /// Each flash-sale element gets the shared award template when it is loaded, and the buy
        /// handler.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            var ele = (SlotFlashSaleRoot)element;

            if (ele != null)
            {
                if (template_grid_award != null)
                {
                    ele.SetupPrefabGameObject(template_grid_award.gameObject);
                }

                ele.BtnClick = OnBuyClick;
            }
        }
        /// <summary>
        /// The row must be valid and have store data. If its award grid is missing or not
        /// clickable, it shows OTHER005. Otherwise a purchase is sent only when the item's day is
        /// not after CurrentDay. For example, on day 3 an item for day 5 shows TIPS08 with 5 filled
        /// in.
        /// </summary>
        private void OnBuyClick(GameObject go)
        {
            if (go != null)
            {
                var award_item = go.transform.GetComponentInParent<SlotFlashSaleItem>();
                if (award_item != null && award_item.Valid == true && award_item.StoreItemData != null)
                {
                    if (award_item.grid_award_item == null || award_item.grid_award_item.award_can_click == false)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
                        return;
                    }
                    if (award_item.StoreItemData.store_beginner_record != null)
                    {
                        if (award_item.StoreItemData.store_beginner_record.day <= BeginnerMissionManager.Instance.CurrentDay)
                        {
                            BeginnerMissionManager.Instance.Send_MSG_CS_BuyBeginnerItem(award_item.StoreItemData.store_beginner_record.day);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS08"), award_item.StoreItemData.store_beginner_record.day));
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Groups are compared by the string keys that SlotName builds. The five-digit padding
        /// makes the string order match the numeric order.
        /// </summary>
        private int SortMaterial(object left, object right)
        {
            var a = left as List<FlashSaleAdapter>;
            var b = right as List<FlashSaleAdapter>;


            string lname = SlotName(a);
            string rname = SlotName(b);
            return lname.CompareTo(rname);
        }
        /// <summary>
        /// Key is the sum of the group's days. Groups of fewer than three get 90000 added so they
        /// sort after the full ones. For example, days 1, 2 and 3 give "00006", and a lone day 7
        /// gives "90007".
        /// </summary>
        private string SlotName(List<FlashSaleAdapter> records)
        {
            int result = 0;
            for (int i = 0; i < records.Count; ++i)
            {
                result += records[i].store_beginner_record.day;
            }

            if (records.Count < 3)
            {
                result += 90000;
            }
            return result.ToString("d5");
        }
        /// <summary>
        /// Refreshes the sale effect and the red dot, then rebuilds the groups in table order. With
        /// no records it returns after HideAll, so the container stays empty.
        /// </summary>
        public void FreshFlashSaleData()
        {
            ef_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy(false));
            FreshFlashSaleRed();
            flash_sale_container_.HideAll();
            List<table.StoreBeginnerRecord> records = TableManager.Instance.store_beginner_.RecordList;
            List<object> lists = new List<object>();



            if (records == null) return;
            List<FlashSaleAdapter> random_groups = null;
            for (int i = 0; i < records.Count; ++i)
            {
                var x = new FlashSaleAdapter();
                // A new group starts at every third record. A group is added when it gets its
                // third member or when the last record is reached, so 7 records make groups of 3,
                // 3 and 1.
                if (i % 3 == 0)
                {
                    random_groups = new List<FlashSaleAdapter>();
                }
                x.goods_index = records[i].day;
                x.store_beginner_record = records[i];
                random_groups.Add(x);
                if (i % 3 == 2 || i == records.Count - 1)
                {
                    lists.Add((random_groups));
                }
            }
            flash_sale_container_.SetDataList(lists);
        }
        #endregion
    }
}
