/*
 * Shows the activities of one display type as a row of tabs and, for the selected tab, either the
 * activity's own page or a shared default content page. Open, FreshPanel and OpenDefault set
 * cur_selected_activity_id_ and type. RefreshTab then rebuilds the tab slots from ActivityManager.
 * OnRefresh runs a coroutine that shows the selected activity's page, loading its prefab on first
 * use and caching it in activity_page_dic_ by prefab_id. RefreshTab must run before OnRefresh,
 * because the page lookup finds the selected slot by its record id key. Once there are more than
 * four tabs, the arrow buttons and their red dots follow the tab scroll position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class ActivityNormalPanel : Panel
    {
        public UIButton script_btn_close;
        public UILabel open_type_name;
        public ContainerScrollView script_container_tabs;
        public UILabel script_desc;
        public UILabel script_award_desc;
        public UILabel script_level_open_desc;
        public UILabel script_section_open_desc;
        public GameObject script_default_content_page;
        public Transform script_page_holder;
        public UIButton script_btn_jump;
        public UILabel script_btn_name;
        public UITable script_content_table;
        public UILabel lb_activity_name;
        public GameObject template_slot_activity_normal_tab;
        public GameObject btn_right_tab;
        public GameObject btn_left_tab;
        public GameObject obj_red_left;
        public GameObject obj_red_right;
        /// <summary>
        /// Highlight frame that OnRefreshInner parents under the selected tab. RefreshTab moves it
        /// back under the panel before clearing all slots, since it may sit inside one of them.
        /// </summary>
        public GameObject obj_tab_kuang;
        [HideInInspector]
        public GameObject awardTemp;
        /// <summary>
        /// Number of tabs added by the last RefreshTab; the scroll arrows are only managed when it
        /// is above four.
        /// </summary>
        private int tab_count_active;
        /// <summary>
        /// Activity pages keyed by record prefab_id. An activity with an empty prefab_id is stored
        /// under the empty key and maps to script_default_content_page.
        /// </summary>
        private Dictionary<string, GameObject> activity_page_dic_ = new Dictionary<string, GameObject>();      
        /// <summary>
        /// Record id of the selected activity, also used as the slot key in script_container_tabs.
        /// A value of -1 means nothing is selected and makes RefreshTab pick the first grid child.
        /// </summary>
        private int cur_selected_activity_id_ = -1;
        /// <summary>
        /// Display type, held as an int, whose activities are listed; each record's display_type is
        /// compared with it when tabs are built.
        /// </summary>
        private int type = (int)table.ActivityDisplayType.ActivityDisplayType_Normal;
        /// <summary>
        /// Gains a tab only when RefreshTab creates a new slot, and is replaced when RefreshTab
        /// destroys all slots.
        /// </summary>
        private TabGroup tabGroup = new TabGroup();
        /// <summary>
        /// While true, OnTabClick ignores tab clicks; Clear resets it to false.
        /// </summary>
        public bool forbidTabClick { get; set; }
         
        protected override void OnLoadRes()
        {
            // Queued here and read back in OnEventSetup under the same path.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }        
        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            // The template is hidden so that only the clones made by the container show up.
            template_slot_activity_normal_tab.SetActive(false);
            script_container_tabs.Init(template_slot_activity_normal_tab);
            // After a drag stops, the arrows and their red dots are updated without scrolling any
            // further.
            script_container_tabs.script_view.onStoppedMoving = DragFinishCallBack;
            script_default_content_page.SetActive(false);
            UIEventListener.Get(btn_left_tab).onClick += LeftClick;
            UIEventListener.Get(btn_right_tab).onClick += RightClick;
            UIEventListener.Get(script_btn_close.gameObject).onClick = (GameObject go) => { Close(); };
            UIEventListener.Get(script_btn_jump.gameObject).onClick = (GameObject go) =>
            {
                ActivityJump();
            };
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Rebuilds tabs without destroying existing slots, then shows the page of the current
            // selection.
            CloseRoyalPop();
            RefreshTab(true);           
            OnRefresh();
        }
        /// <summary>
        /// Replaces the page cache with an empty one. The page objects already created are not
        /// destroyed here, so later refreshes instantiate new copies of prefab pages.
        /// </summary>
        public void Clear()
        {
            activity_page_dic_ = new Dictionary<string, GameObject>();
            forbidTabClick = false;
        }

        /// <summary>
        /// Handles a pending newly opened activity recorded in NewActivityFuncOpenID. If the
        /// pending id is another activity, is not found, or is not of the current type, it returns
        /// and leaves the id pending; for example, a pending 5 while opening 7 stays 5. Otherwise
        /// it fires the guide check for the lucky barrel or king order page, then clears the main
        /// panel's new-function marker and resets the id to -1. With no pending id (below zero), it
        /// goes straight to that reset.
        /// </summary>
        private void CheckNewActivityOpen(int activity_id_)
        {
            int newId = ActivityManager.Instance.NewActivityFuncOpenID;
            if (newId >= 0)
            {
                if (newId != activity_id_)
                {
                    return;
                }

                ActivityAdapter ada = ActivityManager.Instance.GetActivity((uint)newId);
                if (null == ada)
                {
                    return;
                }

                if (ada.Record.display_type != type)
                {
                    return;
                }

                switch ((table.ActivityIDDefine)newId)
                {
                    case table.ActivityIDDefine.LUCKY_BARREL:
                        GuideManager.Instance.SpecialGuideTriggerCheck("ActivityLuckyBarrelPage", new List<int>());
                        break;
                    case table.ActivityIDDefine.KING_ORDER:
                        GuideManager.Instance.SpecialGuideTriggerCheck("ActivityKingOrderPage", new List<int>());
                        break;
                }
            }
            
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().CloseObjNewFunc();
            }
            ActivityManager.Instance.NewActivityFuncOpenID = -1;
        }

        /// <summary>
        /// Selects the activity and takes the display type from its table record before calling
        /// CheckNewActivityOpen, which compares against that type. If the panel is already visible,
        /// it rebuilds all tabs from scratch and shows the page here; otherwise only Show is set.
        /// </summary>
        public void  Open(int activity_id)
        {
            cur_selected_activity_id_ = activity_id;
            table.ActivityRecord activity_record = TableManager.Instance.activities_.GetRecord(activity_id);
            if (activity_record != null)
            {
                type = activity_record.display_type;
                RefreshTitleName((table.ActivityDisplayType)type);
            }
           
            CheckNewActivityOpen(activity_id);
            if (Show)
            {
                CloseRoyalPop();
                RefreshTab(true, true);
                OnRefresh();
            }
            Show = true;
        }

        /// <summary>
        /// Sets the title first. If JumpGuideActivity reports that it opened a pending activity,
        /// nothing more is done; otherwise the type is stored and the panel is shown.
        /// </summary>
        public void  Open(table.ActivityDisplayType type)
        {
            RefreshTitleName(type);
            if (JumpGuideActivity(type))
            {
                return;
            }
            this.type = (int)type;
            Show = true;
        }

        /// <summary>
        /// Only the gift, normal and task types set a title; the other types keep whatever text the
        /// label already has.
        /// </summary>
        private void RefreshTitleName(table.ActivityDisplayType type)
        {
            switch (type)
            {              
                case table.ActivityDisplayType.ActivityDisplayType_Gift:
                    open_type_name.text = StringTable.getValue("D_ACTIVITY_NAME_GIFT");
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_News:
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_Newbie:
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_Normal:
                    open_type_name.text = StringTable.getValue("D_ACTIVITY_NAME_NORMAL");
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_Online:
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_Task:
                    open_type_name.text = StringTable.getValue("D_ACTIVITY_NAME_TASK");
                    break;
                case table.ActivityDisplayType.ActivityDisplayType_VipWeek:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For a hidden panel this is the same as Open. For a visible one it repeats Open's
        /// selection, type, full rebuild and refresh, but leaves the title unchanged.
        /// </summary>
        public void  FreshPanel(int activity_id)
        {
            if (!Show)
            {
                Open(activity_id);
                return;
            }

            cur_selected_activity_id_ = activity_id;
            table.ActivityRecord activity_record = TableManager.Instance.activities_.GetRecord(activity_id);
            if (activity_record != null)
            {
                this.type = activity_record.display_type;
            }
            CheckNewActivityOpen(activity_id);
            CloseRoyalPop();
            RefreshTab(true, true);
            OnRefresh();
        }

        /// <summary>
        /// Reads the selection from tabGroup, not from cur_selected_activity_id_.
        /// </summary>
        public int GetSelectActivityId()
        {
            TabGroup.Tab tab = null;
            tabGroup.GetSelectedTab(out tab);

            return tab.id;
        }

        /// <summary>
        /// Rebuilds tabs and selects the slot whose GameObject name sorts first. RefreshTab names
        /// slots "slot" plus a priority digit plus an 11-digit sort_id, so the first one is a
        /// red-dot tab or else the highest-priority tab. With no tabs at all, the panel is hidden.
        /// </summary>
        public void  OpenDefault()
        {
            RefreshTab(true);
            List<SlotActivityNormalTab> values = script_container_tabs.Values<SlotActivityNormalTab>();
            values.Sort((SlotActivityNormalTab a, SlotActivityNormalTab b) => a.name.CompareTo(b.name));
            if (values.Count > 0)
            {           
                SlotActivityNormalTab last = values[0];
                if (last != null && last.Valid)
                {                    
                    cur_selected_activity_id_ = last.Data.Record.id;
                    OnRefresh();
                }
            }
            else
            {
                Show = false;
            }
        }

        /// <summary>
        /// Goes from the selected id to the slot, then to its adapter's prefab_id, then to the
        /// cached page. It then refreshes the ActivityNormalCSharp on the page's root object. It
        /// does nothing if any step is missing or the page has not been loaded yet.
        /// </summary>
        public void  FreshCurrentPage()
        {
            //取得recordid能取得slotactivity
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last == null || !last.Valid)
            {
                return;
            }

            //利用slotactivity的data取得prefab_id能取得实际的normalpage，然后刷新normalpage
            ActivityAdapter data = last.Data;
            if (data == null)
            {
                return;
            }

            GameObject obj = null;
            activity_page_dic_.TryGetValue(data.Record.prefab_id, out obj);
            if (obj == null)
            {
                return;
            }

            ActivityNormalCSharp normal = obj.GetComponent<ActivityNormalCSharp>();
            if (normal == null)
            {
                return;
            }

            normal.OnRefresh();
        }

        /// <summary>
        /// Updates only the red dot of the selected tab.
        /// </summary>
        public void  FreshCurrentTab()
        {
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last != null)
            {
                last.FreshRedDot();
            }
        }

        /// <summary>
        /// Returns the record id of the selected slot, or -1 when the slot, its adapter or its
        /// record is missing.
        /// </summary>
        public int  GetCurrentPageID()
        {
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last == null || !last.Valid)
            {
                return -1;
            }

            ActivityAdapter data = last.Data;
            if (data == null)
            {
                return -1;
            }

            if (data.Record == null)
            {
                return -1;
            }

            return data.Record.id;
        }

        /// <summary>
        /// Same lookup as FreshCurrentPage, but returns the cached page object, or null.
        /// </summary>
        public GameObject  GetCurrentPage()
        {
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last == null || !last.Valid)
            {
                return null;
            }

            ActivityAdapter data = last.Data;
            if (data == null)
            {
                return null;
            }

            GameObject obj = null;
            activity_page_dic_.TryGetValue(data.Record.prefab_id, out obj);
            if (obj == null)
            {
                return null;
            }

            return obj;
        }

        /// <summary>
        /// Clicks may land on a child of the slot, so the slot is searched for upward from the
        /// clicked object.
        /// </summary>
        private void OnTabClick(GameObject go)
        {
            if (forbidTabClick)
            {
                return;
            }

            if (null != go)
            {
                SlotActivityNormalTab slot_activity_normal = go.transform.GetComponentInParent<SlotActivityNormalTab>();
                if (null != slot_activity_normal && slot_activity_normal.Valid)
                {
                    cur_selected_activity_id_ = slot_activity_normal.Data.Record.id;
                    // The achievement page exists only if it was loaded before. GetPage returns it
                    // here because the selection was just set to that id, and the flag is set
                    // before OnRefresh shows the page.
                    if (cur_selected_activity_id_ == (int)table.ActivityIDDefine.ACHIEVEMENT)
                    {
                        GameObject pageObject = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)table.ActivityIDDefine.ACHIEVEMENT);
                        if (pageObject != null)
                        {
                            ActivityAchievementPage achievementPage = pageObject.GetComponent<ActivityAchievementPage>();
                            if (achievementPage != null)
                            {
                                achievementPage.on_module_page = true;
                            }
                        }                        
                    }
                    OnRefresh();
                }
            }
        }

        /// <summary>
        /// The left arrow scrolls by -1.4 and the right arrow by 1.4 in the container's scroll
        /// view.
        /// </summary>
        private void LeftClick(GameObject go)
        {
            FreshBtnActive(true, true);
        }

        private void RightClick(GameObject go)
        {
            FreshBtnActive(false, true);
        }

        /// <summary>
        /// Does nothing with four tabs or fewer. Otherwise it optionally scrolls, then sets the
        /// arrows from the slider value: at 0.85 or more only the left arrow shows, at 0.15 or less
        /// only the right, and in between both. For example, a value of 0.5 after only the right
        /// arrow was showing shows both arrows and resets their tweens to the start position.
        /// Finally it refreshes the arrow red dots.
        /// </summary>
        private void FreshBtnActive(bool is_left, bool need_move)
        {
            if (tab_count_active > 4)
            {
                if (need_move)
                {
                    script_container_tabs.script_view.Scroll(is_left ? -1.4f : 1.4f);
                }
                

                if (script_container_tabs.script_slider != null)
                {
                    if (script_container_tabs.script_slider.value >= 0.85f)
                    {
                        btn_right_tab.SetActive(false);
                        btn_left_tab.SetActive(true);                     
                    }
                    else if (script_container_tabs.script_slider.value <= 0.15f)
                    {
                        btn_left_tab.SetActive(false);
                        btn_right_tab.SetActive(true);
                    }
                    else
                    {
                        bool isFirst = false;
                        if (!btn_left_tab.activeSelf || !btn_right_tab.activeSelf)
                        {
                            isFirst = true;
                        }

                        btn_left_tab.SetActive(true);
                        btn_right_tab.SetActive(true);
                        //第一次点击恢复位置
                        if (isFirst)
                        {
                            var left = btn_left_tab.GetComponent<TweenPosition>();
                            var right = btn_right_tab.GetComponent<TweenPosition>();
                            left.ResetToFromPosition();
                            right.ResetToFromPosition();
                        }
                    }
                }

                FreshArrowRed();
            }
        }

        private void DragFinishCallBack()
        {
            FreshBtnActive(false, false);
        }

        /// <summary>
        /// Orders slots by the Key string built in RefreshTab.
        /// </summary>
        public int  SortByName(SlotActivityNormalTab a, SlotActivityNormalTab b)
        {
            return string.Compare(a.Key, b.Key);
        }

        /// <summary>
        /// Splits the slots, sorted by Key, into those before the first visible one (left) and
        /// those after it (right), skipping visible slots. For keys A to F with C and D visible, A
        /// and B go left and E and F go right. If the scroll view has no panel, every slot goes
        /// left. Each arrow's red dot shows if any slot on its side has its red dot on.
        /// </summary>
        private void FreshArrowRed()
        {
            List<SlotActivityNormalTab> values = script_container_tabs.Values<SlotActivityNormalTab>();
            values.Sort(SortByName);

            List<SlotActivityNormalTab> left_list = new List<SlotActivityNormalTab>();
            List<SlotActivityNormalTab> right_list = new List<SlotActivityNormalTab>();

            bool inleft = true;
            for (int i = 0; i < values.Count; ++i)
            {
                UIPanel tabPanel = script_container_tabs.script_view.panel;
                if (tabPanel != null && tabPanel.IsVisible(values[i].ElementBG))
                {
                    inleft = false;
                    continue;
                }               

                if (inleft)
                {
                    left_list.Add(values[i]);
                }
                else
                {
                    right_list.Add(values[i]);
                }
            }
         
            obj_red_left.SetActive(false);
            obj_red_right.SetActive(false);

            for (int i = 0; i < left_list.Count; ++i)
            {
                if (left_list[i].IsRedOn())
                {
                    obj_red_left.SetActive(true);
                    break;
                }
            }

            for (int i = 0; i < right_list.Count; ++i)
            {
                if (right_list[i].IsRedOn())
                {
                    obj_red_right.SetActive(true);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Acts on the selected tab, not on the id argument. It returns -1 with a notice when the
        /// slot or a normal adapter is missing, the activity is closed, its page is not cached, or
        /// its prefab_id is empty. Otherwise it rebuilds tabs without destroying slots, refreshes
        /// the page's ActivityNormalCSharp, and returns 0 even when no such component is found.
        /// </summary>
        public int  OnActivityCommand(proto.ErrorCode ret, int id, proto.ActivityCommand cmd)
        {
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last == null || !last.Valid)
            {
                return -1;
            }

            ActivityAdapterNormal data = last.Data as ActivityAdapterNormal;
            if (data == null)
            {
                return -1;
            }

            if (!data.Info.open)
            {
                UIManager.Instance.Notice("activity not open yet");
                return -1;
            }

            GameObject obj = null;
            activity_page_dic_.TryGetValue(data.Record.prefab_id, out obj);
            if (obj == null)
            {
                UIManager.Instance.Notice("activity page not init");
                return -1;
            }

            if (data.Record.prefab_id.Equals(string.Empty))
            {
                UIManager.Instance.Notice("no prefab activity normal can not use ActivityCommand");
                return -1;
            }

            ActivityNormalCSharp normal = obj.transform.GetComponentInChildren<ActivityNormalCSharp>();
            if (normal)
            {
                //处理领取类冒险计划一些的被其他活动隐藏了的问题
                RefreshTab();
                normal.OnRefresh();
            }

            return 0;
        }

        /// <summary>
        /// Returns a page only for the currently selected id, looking up its prefab_id in the table
        /// and then in the cache; any other id gives null.
        /// </summary>
        public GameObject  GetPage(int id)
        {
            if (cur_selected_activity_id_ != id)
            {
                return null;
            }

            table.ActivityRecord activity_record = TableManager.Instance.activities_.GetRecord(id);
            GameObject obj = null;
            if (activity_record != null)
            {
                activity_page_dic_.TryGetValue(activity_record.prefab_id, out obj);
            }
            return obj;
        }

        /// <summary>
        /// Publishes the jump hyperlink from the selected activity's normal config, when that link
        /// is not empty.
        /// </summary>
        private void ActivityJump()
        {
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last == null || !last.Valid)
            {
                return;
            }

            ActivityAdapterNormal activity_adapter = last.Data as ActivityAdapterNormal;
            if (activity_adapter == null)
            {
                return;
            }

            if (activity_adapter.NormalConfigRecord.jump_btn_hyperlink != string.Empty)
            {
                HyperlinkSystem.Instance.Publish(activity_adapter.NormalConfigRecord.jump_btn_hyperlink);
            }
        }

        /// <summary>
        /// With destroyall, every slot is cleared and tabGroup is replaced; otherwise slots are
        /// only hidden and then reused by their record id key. Both arrows start hidden and
        /// tab_count_active is recounted.
        /// </summary>
        public void  RefreshTab(bool need_reset_reposition = false, bool destroyall = false)
        {
            if (destroyall)
            {
                obj_tab_kuang.transform.parent = base.transform;
                script_container_tabs.ClearAll();
                tabGroup = new TabGroup();
            }
            else
            {
                script_container_tabs.HideAll();
            }

            btn_left_tab.SetActive(false);
            btn_right_tab.SetActive(false);
            tab_count_active = 0;
            
            // An activity gets a tab only if its display type matches type, its info and
            // DisplayInTab both allow display, and, for the month card, GlobalVars enables it.
            foreach (ActivityAdapter v in ActivityManager.Instance.Activities.Values)
            {
                if (v == null)
                {                    
                    continue;
                }

                if (v.Record.display_type != type)
                {
                    continue;
                }

                if (!v.Info.display)
                {
                    continue;
                }

                if (!v.DisplayInTab())
                {
                    continue;
                }

               
                //临时暂时关闭月卡活动入口
                if (v.Record.id == (int)table.ActivityIDDefine.MONTH_CARD && !GlobalVars.Instance.OpenMonthCard)
                {
                    continue;
                }

                SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(v.Record.id.ToString());
                if (last == null)
                {
                    // Only new slots get the click handler and a tabGroup entry, so reused slots
                    // are not registered twice.
                    last = script_container_tabs.NewElement<SlotActivityNormalTab>(v.Record.id.ToString());
                    last.TabClick = OnTabClick;
                    tabGroup.AddTab(new TabGroup.Tab(last.toggle_.gameObject, v.Record.id));
                }
                last.BindData(v);
                // The sort key is built once per slot. A reused slot keeps the order from when it
                // was created until a destroyall rebuild.
                if (last.Key == null || last.Key == string.Empty)
                {
                    proto.ActivityStateFlag state = v.ActivityState();
                    bool lock_open = v.LevelOpened && v.SectionOpened;
                    bool redpoint = v.IsRedPointOn() && v.LevelOpened && v.Info.open;

                    // Priority digit: 1 waiting, 2 started, 4 finished, and 3 when the level or
                    // section is still locked. A red dot forces 0 so the tab sorts first.
                    int sortTag = 0;
                    if (lock_open)
                    {
                        switch (state)
                        {
                            case proto.ActivityStateFlag.kWaiting:
                                sortTag = 1;
                                break; //未开始
                            case proto.ActivityStateFlag.kFinished:
                                sortTag = 4;
                                break; //已结束
                            default:
                                sortTag = 2;
                                break;     //已开始
                        }
                    }
                    else
                    {
                        sortTag = 3;//未解锁
                    }

                    //如果有红点的话要排在最前面
                    last.name = string.Format("slot{0}{1:D11}", redpoint ? 0 : sortTag, v.Record.sort_id);
                    last.Key = last.name;
                }

                ++tab_count_active;
            }

            script_container_tabs.Reposition(need_reset_reposition);

            // With more than four tabs and the slider still at its start, only the right arrow is
            // shown.
            if (tab_count_active > 4)
            {
                if (script_container_tabs.script_slider.value <= 0.05f)
                {
                    btn_right_tab.SetActive(true);
                   
                    FreshArrowRed();
                }
            }

            // With no selection yet, the first child of the grid becomes the selected activity.
            if (-1 == cur_selected_activity_id_)
            {
                Transform si = script_container_tabs.script_grid.GetChild(0);
                if (si != null)
                {
                    cur_selected_activity_id_ = si.GetComponent<SlotActivityNormalTab>().Data.Record.id;
                }
            }
        }

        /// <summary>
        /// Runs as a coroutine so the page prefab can load asynchronously.
        /// </summary>
        public void  OnRefresh()
        {
            StartCoroutine(OnRefreshInner());
        }

        /// <summary>
        /// Shows the loading mask, marks the selected tab and moves the frame onto it, and hides
        /// all cached pages and the default page. A closed activity gets the default page with its
        /// locked texts. An open one uses its cached page, or the default page when prefab_id is
        /// empty, or else loads the prefab under script_page_holder, calls OnStart on its
        /// ActivityNormalCSharp and caches it. The mask is hidden at the end, and also at the early
        /// exit for a non-normal adapter.
        /// </summary>
        IEnumerator OnRefreshInner()
        {
            UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kActivity);
            SlotActivityNormalTab last = script_container_tabs.GetElement<SlotActivityNormalTab>(cur_selected_activity_id_.ToString());
            if (last != null && last.Valid)
            {
                last.ToggleValue = true;
                obj_tab_kuang.transform.parent = last.transform;
                obj_tab_kuang.transform.Reset();
                ActivityAdapterNormal data = last.Data as ActivityAdapterNormal;
                if (data == null)
                {
                    UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kActivity);
                    yield break;
                }

                //先关掉所有页面
                foreach (GameObject v in activity_page_dic_.Values)
                {
                    v.SetActive(false);
                }

                script_default_content_page.SetActive(false);

                //活动开了
                if (data.Info.open)
                {
                    GameObject obj = null;
                    activity_page_dic_.TryGetValue(data.Record.prefab_id, out obj);
                    if (obj == null)
                    {
                        //使用默认表现
                        if (data.Record.prefab_id == null || data.Record.prefab_id.Equals(string.Empty))
                        {
                            obj = script_default_content_page;
                        }
                        else
                        {
                            yield return StartCoroutine(ResourceManager.LoadAsset(
                                data.Record.prefab_id,
                                ResourceManager.AssetType.UI,
                                (string path, UnityEngine.Object obj_) => { obj = UICommon.InstantiatePrefabGameObject(obj_ as GameObject, script_page_holder); },
                                "Activity"));

                            // Hidden right after the load; the call at the end hides it again.
                            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kActivity);
                            if (obj == null)
                            {
                                Debug.LogError("activity normal page prefab load failed, " + data.Record.prefab_id);
                            }
                            else
                            {
                                ActivityNormalCSharp normalCSharp = obj.transform.GetComponentInChildren<ActivityNormalCSharp>();
                                if (normalCSharp != null)
                                {
                                    normalCSharp.parentPanel = PanelObj;
                                    normalCSharp.OnStart();
                                }
                            }
                        }

                        // The default page is cached under the empty key too, so later refreshes
                        // find it without taking this branch.
                        if (obj != null)
                        {
                            if (activity_page_dic_.ContainsKey(data.Record.prefab_id))
                            {
                                activity_page_dic_[data.Record.prefab_id] = obj;
                            }
                            else
                            {
                                activity_page_dic_.Add(data.Record.prefab_id, obj);
                            }
                        }
                    }

                    //再显示页面
                    if (obj != null)
                    {
                        obj.SetActive(true);
                        // Default content is filled from the adapter, while prefab pages refresh
                        // themselves.
                        if (data.Record.prefab_id.Equals(string.Empty))
                        {
                            RefreshDefaultContent(data);
                        }
                        else
                        {
                            ActivityNormalCSharp normal = obj.transform.GetComponentInChildren<ActivityNormalCSharp>();
                            normal.OnRefresh();
                        }

                        List<int> ids = new List<int>();
                        ids.Add(cur_selected_activity_id_);
                        // The guide check uses this panel's class name and the selected id.
                        GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, ids);
                    }
                }
                else
                {
                    script_default_content_page.SetActive(true);
                    RefreshDefaultContent(data);
                }
            }

            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kActivity);
        }

        /// <summary>
        /// Fills the default page for one adapter.
        /// </summary>
        private void RefreshDefaultContent(ActivityAdapterNormal adapter)
        {
            if (adapter == null)
            {
                return;
            }
            
            lb_activity_name.text = StringTable.getValue(adapter.Record.name);
            
            bool bOpen = adapter.Info.open;
            //刷新按键和描述文本
            table.ActivityNormalConfigRecord pRecord = TableManager.Instance.activity_normal_configs_.GetRecord(adapter.Record.config_id);
            if (pRecord != null)
            {
                // The jump button shows only when the config record has a hyperlink.
                this.script_btn_jump.gameObject.SetActive(pRecord.jump_btn_hyperlink != string.Empty);
            }
            else
            {
                this.script_btn_jump.gameObject.SetActive(false);
            }

            // For a closed activity, the level line shows the required open_min_level if that
            // level is not reached. The section line shows open_section + 1, so 0 reads as chapter
            // 1, plus the section name when the section record exists. A line whose text ends up
            // empty is hidden, so a closed activity that meets both level and section shows
            // neither line.
            script_level_open_desc.gameObject.SetActive(!bOpen);
            script_section_open_desc.gameObject.SetActive(!bOpen);
            if (!bOpen)
            {
                if (!adapter.LevelOpened)
                {
                    script_level_open_desc.text = string.Format("冒险等级{0}级开启", adapter.Record.open_min_level);
                }
                else
                {
                    script_level_open_desc.text = string.Empty;
                }

                if (!adapter.SectionOpened)
                {
                    table.ExploreSectionRecord explain = TableManager.Instance.explore_section_.GetRecord(adapter.Record.open_section);
                    if (explain != null)
                    {
                        script_section_open_desc.text = string.Format("完成冒险第{0}章：{1}开启", adapter.Record.open_section + 1, StringTable.getValue(explain.name));
                    }
                    else
                    {
                        script_section_open_desc.text = string.Format("完成冒险第{0}章开启", adapter.Record.open_section + 1);
                    }
                   
                }
                else
                {
                    script_section_open_desc.text = string.Empty;
                }

                script_level_open_desc.gameObject.SetActive(script_level_open_desc.text != string.Empty);
                script_section_open_desc.gameObject.SetActive(script_section_open_desc.text != string.Empty);
            }
            // Open activities show the record's texts and the button name. Closed ones show the
            // config's unopened texts, or nothing when there is no config.
            if (bOpen)
            {
                this.script_desc.text = StringTable.getValue(adapter.Record.desc);
                this.script_award_desc.text = StringTable.getValue(adapter.Record.award_desc);
                if (null != adapter.NormalConfigRecord)
                {
                    this.script_btn_name.text = StringTable.getValue(adapter.NormalConfigRecord.jump_btn_name);
                }
            }
            else if(adapter.NormalConfigRecord != null)
            {
                //没打开
                this.script_desc.text = StringTable.getValue(adapter.NormalConfigRecord.unopen_desc);
                this.script_award_desc.text = StringTable.getValue(adapter.NormalConfigRecord.unopen_award_desc);
            }
            else
            {
                script_desc.text = string.Empty;
                script_award_desc.text = string.Empty;
            }           
            // Waits one frame before laying out the table, so the layout uses the new label texts.
            StartCoroutine(Reposition());
        }

        private IEnumerator Reposition()
        {
            yield return null;
            this.script_content_table.Reposition();
        }
      
        public void  Close()
        {
            Show = false;
        }
       
        /// <summary>
        /// When this panel is hidden, updates the main panel if it is visible.
        /// </summary>
        protected override void OnInvisible()
        {
           if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mainPanal = UIManager.Instance.GetPanel<MainPanel>();
                mainPanal.UpdateInfo();
            }
        }

        /// <summary>
        /// True only for the redeem and sign-in activities.
        /// </summary>
        bool IsCheckPage(ActivityAdapter adapter)
        {
            if (adapter.Record.id == (int)table.ActivityIDDefine.REDEEM || adapter.Record.id == (int)table.ActivityIDDefine.SIGN_IN)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// With a pending new activity of this display type, opens it and returns whether an id is
        /// still pending. Open resets the id to -1 when CheckNewActivityOpen matches it, so the
        /// result is then false and Open(type) goes on to set the type and show the panel. With no
        /// pending id, or one of another type, it returns false without opening anything.
        /// </summary>
        public bool JumpGuideActivity(table.ActivityDisplayType type)
        {
            if (ActivityManager.Instance.NewActivityFuncOpenID >= 0)
            {
                ActivityAdapter ada = ActivityManager.Instance.GetActivity((uint)ActivityManager.Instance.NewActivityFuncOpenID);
                if (null == ada)
                {
                    return false;
                }

                if ((int)type != ada.Record.display_type)
                {
                    return false;
                }

                Open(ActivityManager.Instance.NewActivityFuncOpenID);
            }

            return ActivityManager.Instance.NewActivityFuncOpenID >= 0;

        }

        /// <summary>
        /// For the normal display type only, deactivates the main panel's royal element when the
        /// main panel is visible.
        /// </summary>
        private void CloseRoyalPop()
        {
            //非模块活动需要关闭悬浮窗和对应事件
            if (type == (int)table.ActivityDisplayType.ActivityDisplayType_Normal)
            {
                if (UIManager.Instance.IsPanelVisible<MainPanel>())
                {
                    UIManager.Instance.GetPanel<MainPanel>().RoyalInactive();
                }
            }
        }
    }
}
