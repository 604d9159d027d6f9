/*
 * Lets the player apply an experience item to a hero picked from a star-filtered, sorted,
 * infinitely scrolling hero list. A tap sends one use; holding a slot for two seconds starts
 * FakeUse, which every 0.1 s applies the item's exp locally and counts it, and the release sends
 * that count in one request through ConfirmUse. CheckUseExpPropIsOverflow gates each use, showing
 * a notice when the hero can take no more exp and a continue/keep popup when one more item would
 * exceed what the hero can still absorb. The press handler sets the shared target and counters
 * that the click, repeat and confirm steps then read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class UseExperiencePropPanel : Panel
    {
        public ContainerScrollView script_hero_scroll_view;
        public GameObject hero_filter_all_;
        public GameObject hero_filter_3_star_;
        public GameObject hero_filter_4_star_;
        public GameObject hero_filter_5_star_;
        public GameObject script_multi_touch_filter;
        public Transform tf_pos;
        public GameObject template_slot_item;
        /// <summary>
        /// Sort weight per hero occupation, indexed by the record's occupation value; an occupation
        /// at or past the array's length gets weight 0 in SortHero.
        /// </summary>
        private int[] hero_occupation_sort_value;

        private PropItemAdapter use_item_adapter_;
        private int last_hero_grid_ = 0;
        private TabGroup tab_group_ = new TabGroup();
        private TabGroup.Tab seled_tab = null;
        private GameObject template_grid_hero = null;
        /// <summary>
        /// Slot chosen by the latest press; the click, FakeUse, ReloadHero and ConfirmUse all act
        /// on it rather than on the slot passed to them.
        /// </summary>
        private SlotUseExperiencePropItem cache_use_target_ = null;
        /// <summary>
        /// cache_use_cnt_ counts uses applied locally during one hold and not yet sent;
        /// cache_total_cnt_ is the item count owned when the hold began and caps that counter.
        /// </summary>
        private int cache_use_cnt_ = 0, cache_total_cnt_ = 0;
        /// <summary>
        /// Set by ConfirmUse so at most one request goes out per press; reset when a new press
        /// starts.
        /// </summary>
        private bool has_send_use_ = false;
        /// <summary>
        /// True once a hold has applied uses locally or a popup button was pressed; decides whether
        /// ConfirmUse sends the counted total or a single item, and stops CheckUseExpPropIsOverflow
        /// from calling ConfirmUse itself.
        /// </summary>
        private bool long_press_mode_ = false;
        /// <summary>
        /// The user's DynamicInfo.level, taken at setup; heroes above level 10 whose level exceeds
        /// it get TIPS013, and a value of 10 or more chooses TIPS013 over TIPS026 elsewhere.
        /// </summary>
        private int level_limit = -1;
        public UseExperiencePropPanel()
        {
        }

        protected override void OnLoadRes()
        {
            // Queued here and fetched in OnEventSetup by the same path, then given to every new
            // slot.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_hero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;

            template_slot_item.SetActive(false);
            script_hero_scroll_view.Init(template_slot_item,1,0,0);
            script_hero_scroll_view.SetCanScrollFlag(tf_pos);
            // The scroll view creates slots on demand from template_slot_item and orders its data
            // list with SortHero.
            script_hero_scroll_view.InfiniteElementNewCallbackEvent =InfiniteElementNewCallbackHero;
            script_hero_scroll_view.InfiniteElemenetSortFunc = SortHero;
            script_hero_scroll_view.SetInfiniteMode();

            UIEventListener.Get(hero_filter_all_).onClick += OnFilterBtnClick;
            // Tab ids are the filter star values: 0 shows every hero, while 3, 4 and 5 are matched
            // against HeroRecord.star_initial in ReloadHeroList.
            tab_group_.AddTab(new TabGroup.Tab(hero_filter_all_.gameObject, 0));
            
            UIEventListener.Get(hero_filter_3_star_).onClick += OnFilterBtnClick;
            tab_group_.AddTab(new TabGroup.Tab(hero_filter_3_star_.gameObject, 3));

            UIEventListener.Get(hero_filter_4_star_).onClick += OnFilterBtnClick;
            tab_group_.AddTab(new TabGroup.Tab(hero_filter_4_star_.gameObject, 4));

            UIEventListener.Get(hero_filter_5_star_).onClick += OnFilterBtnClick;
            tab_group_.AddTab(new TabGroup.Tab(hero_filter_5_star_.gameObject, 5));

            level_limit = UserManager.Instance.DynamicInfo.level * 1;

            hero_occupation_sort_value = new int[] {
                9,
                8,
                6,
                5,
                4,
                7
            };

            // Hidden until a slot press begins; the press handler shows it and the release hides
            // it.
            script_multi_touch_filter.SetActive(false);
        }

        /// <summary>
        /// Runs for each slot the scroll view creates; gives it the hero prefab and routes its taps
        /// and presses back to this panel.
        /// </summary>
        void InfiniteElementNewCallbackHero(ContainerElementTypeBase element)
        {
            SlotUseExperiencePropItem slot_item = (SlotUseExperiencePropItem)element;
            slot_item.SetupPrefabGameObject(template_grid_hero);
            slot_item.SlotSelectClick = OnHeroSlotClick;
            slot_item.SlotLongPress = OnHeroSlotPress;
        }

        /// <summary>
        /// Orders heroes by comparing two formatted key strings; the order of fields
        /// FormatHeroSortName encodes (main hero, main lineup, star, aptitude, level, occupation
        /// weight, id) sets the precedence.
        /// </summary>
        private int SortHero(object left , object right)
        {
            UserHero left_hero = left as UserHero;
            UserHero right_hero = right as UserHero;

            table.HeroRecord left_record = TableManager.Instance.hero_.GetRecord(left_hero.RawInfo.id);
            string left_sort_name = string.Empty;
            if (left_record != null)
            {
                // E.g. occupation 2 maps to weight 6; occupation 6 or above lies past the
                // six-entry array and maps to 0.
                left_sort_name = UserHero.FormatHeroSortName(
                    UserManager.Instance.GetMainHero().RawInfo.grid_index == left_hero.RawInfo.grid_index,
                    LineUpManager.Instance.isHeroOnLineUp(LineUpType.MAIN , left_hero.RawInfo.grid_index),
                    left_hero.Star,
                    left_hero.Aptitude,
                    left_hero.Level,
                    hero_occupation_sort_value.Length <= left_record.occupation ? 0 : hero_occupation_sort_value[left_record.occupation],
                    left_hero.RawInfo.id
                    );
            }

            table.HeroRecord right_record = TableManager.Instance.hero_.GetRecord(right_hero.RawInfo.id);
            string right_sort_name = string.Empty;
            if (right_record != null)
            {
                right_sort_name = UserHero.FormatHeroSortName(
                    UserManager.Instance.GetMainHero().RawInfo.grid_index == right_hero.RawInfo.grid_index,
                     LineUpManager.Instance.isHeroOnLineUp(LineUpType.MAIN, right_hero.RawInfo.grid_index),
                     right_hero.Star,
                     right_hero.Aptitude,
                     right_hero.Level,
                     hero_occupation_sort_value.Length <= right_record.occupation ? 0 : hero_occupation_sort_value[right_record.occupation],
                     right_hero.RawInfo.id
                     );
            }

            // A hero with no table record keeps an empty key, which compares before any non-empty
            // key.
            return left_sort_name.CompareTo(right_sort_name);
        }

        /// <summary>
        /// A null adapter leaves the panel closed; otherwise setting Show leads to OnVisible, which
        /// resets the filter to all heroes and rebuilds the list.
        /// </summary>
        public void Open(PropItemAdapter use_item_adapter)
        {
            if (null == use_item_adapter)
                return;

            use_item_adapter_ = use_item_adapter;
            Show = true;
        }

        /// <summary>
        /// Refreshes only the cached target slot, not the whole list.
        /// </summary>
        public void OnHeroUpdate()
        {
            ReloadHero();
        }

        void ReloadHero()
        {
            if (null != cache_use_target_)
            {
                // showLevel is the level the slot last displayed, so a mismatch means the hero's
                // level changed since the last refresh; sound 10003 plays before Refresh updates
                // the slot.
                if (cache_use_target_.showLevel != cache_use_target_.Hero.Level)
                    UISound.Play(10003);
                cache_use_target_.Refresh();
            }
        }

        protected override void OnVisible()
        {
            ShowListView();
        }

        /// <summary>
        /// Drops the adapter so no later use can be sent and hides an open RewardControlPanel
        /// before the base class finishes hiding.
        /// </summary>
        protected override void OnInvisible()
        {
            use_item_adapter_ = null;
            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
                UIManager.Instance.GetPanel<RewardControlPanel>(null).Show = false;
            base.OnInvisible();
        }

        private void ShowListView()
        {
            // Each time the panel is shown it starts from the all-heroes tab.
            tab_group_.SelectTabByID(0);
            ReloadHeroList();
        }

        private void OnCloseBtnClick(GameObject go)
        {
            Show = false;
        }


        private void OnFilterBtnClick(GameObject go)
        {
            ReloadHeroList();
        }

        /// <summary>
        /// Rebuilds the scroll data from active heroes that have a table record, pass the item's
        /// occupation restriction and match the selected star tab.
        /// </summary>
        void ReloadHeroList()
        {
            tab_group_.GetSelectedTab(out seled_tab);

            // With no tab selected the current list is left untouched.
            if (null == seled_tab)
                return;

            script_hero_scroll_view.HideAll();

            List<object> tmp = new List<object>();

            foreach (UserHero item in HeroManager.Instance.AllUserHero)
            {
                if (!item.IsActive)
                    continue;

                table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(item.RawInfo.id);
                if (hero_record == null)
                    continue;

                // use_target 2 limits the item to heroes whose occupation equals
                // use_target_occupation; other use_target values skip this check.
                if (use_item_adapter_ != null && use_item_adapter_.Record.use_target == 2 && use_item_adapter_.Record.use_target_occupation != hero_record.occupation)
                    continue;

                // GetSelectedTab returns the selected tab id; id 0 keeps every hero.
                if (tab_group_.GetSelectedTab(out seled_tab) == 0)
                {
                    tmp.Add(item);
                    continue;
                }

                // Any other id is a star count, e.g. the 4-star tab keeps only heroes whose
                // star_initial is 4.
                if (tab_group_.GetSelectedTab(out seled_tab) == hero_record.star_initial)
                {
                    tmp.Add(item);
                    continue;
                }

            }
  
            // The scroll view sorts this list with SortHero.
            script_hero_scroll_view.SetDataList(tmp);
        }

       
        /// <summary>
        /// Tap handler: validates the tapped slot and hero, stops at a hero with no exp left to
        /// gain, and otherwise lets CheckUseExpPropIsOverflow decide whether to send a single use.
        /// </summary>
        private void OnHeroSlotClick(GameObject go)
        {
            if (null == go)
                return;

            SlotUseExperiencePropItem slot = go.transform.GetComponentInParent<SlotUseExperiencePropItem>();
            if (slot == null || !slot.Valid)
                return;

            UserHero hero_info = slot.Hero;
            if (null == hero_info || !hero_info.IsActive)
                return;

            // Zero means the hero already holds all the exp GetHeroNeedExp allows; level_limit of
            // 10 or more picks TIPS013, lower picks TIPS026.
            if (GetHeroNeedExp(hero_info) == 0)
            {
                if (level_limit >= 10)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS026")));
                }
                return;
            }
            // Acts on cache_use_target_, set by the press that began this touch; after a short tap
            // long_press_mode_ is still false, so an item that fits is sent as one use.
            CheckUseExpPropIsOverflow();
        }

        /// <summary>
        /// Returns true when the current use must stop because an overflow popup or a
        /// TIPS013/TIPS026 notice was shown, false when the adapter or target is unusable or
        /// nothing blocks. Outside long-press mode it also sends a single use itself when the item
        /// fits.
        /// </summary>
        private bool CheckUseExpPropIsOverflow()
        {
            if (null == use_item_adapter_ || !use_item_adapter_.Valid ||
                use_item_adapter_.Info.remove_flag)
                return false;

            int prop_item_count = ItemManager.Instance.GetPropItemCountByID(use_item_adapter_.Record.id);

            if (null == cache_use_target_ || !cache_use_target_.Valid)
                return false;

            UserHero hero_info = cache_use_target_.Hero;
            if (null == hero_info || !hero_info.IsActive)
                return false;

            // With none of the item owned, control falls to the TIPS016 notice below.
            if (prop_item_count > 0)
            {
                // Heroes at level 10 or below skip the level_limit and MaxLevel checks applied to
                // higher heroes.
                if (hero_info.Level <= 10)
                {
                    // Quality 0 items are used without comparing their exp to the hero's remaining
                    // need.
                    if (use_item_adapter_.Record.quality == 0)
                    {
                        if (!long_press_mode_)
                            ConfirmUse();
                    }
                    else
                    {      
                        // The item's exp is the cnt of its first use_gen_param entry.
                        int pro_item_exp = use_item_adapter_.Record.use_gen_param[0].cnt;
                        // E.g. an item worth 500 with 600 still needed fits and is used; with 400
                        // needed it would overflow and takes the popup branch.
                        if (pro_item_exp <= GetHeroNeedExp(hero_info))
                        {
                            if (!long_press_mode_)
                                ConfirmUse(); 
                        }
                        else
                        {
                            // Positive need: ask whether to spend the item anyway; OnConfirmUse
                            // adds it to the count, OnCancelButtonClick sends only what was
                            // already counted.
                            if (GetHeroNeedExp(hero_info) != 0)
                            {
                                // Cleared so a touch release while the popup is open only cancels
                                // the repeat instead of sending.
                                long_press_mode_ = false;
                                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.continue_use, OnConfirmUse));
                                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.keep_prop, OnCancelButtonClick)); 
                                UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_BAG_TIPS028"), use_item_adapter_.Name), btns, false);
                            }
                            else
                            {
                                if (level_limit >= 10)
                                {
                                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
                                }
                                else
                                {
                                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS026")));
                                }
                            }
                            // Stops the hold's auto-use so no more exp is applied while the popup
                            // or notice is shown.
                            CancelInvoke("FakeUse");
                            return true;
                        }
                    }
                }
                else
                {
                    // Above level 10, a hero whose level exceeds level_limit gets TIPS013 and one
                    // at MaxLevel gets TIPS014; neither case uses the item.
                    if (hero_info.Level > level_limit)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
                    }
                    else if (hero_info.Level >= hero_info.MaxLevel)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS014")));
                    }
                    else
                    {
                        // Same quality and overflow handling as the level-10-and-below branch.
                        if (use_item_adapter_.Record.quality == 0)
                        {
                            if(!long_press_mode_)
                                ConfirmUse(); 
                        }
                        else
                        {
                            int pro_item_exp = use_item_adapter_.Record.use_gen_param[0].cnt;
                            if (pro_item_exp <= GetHeroNeedExp(hero_info))
                            {
                                if(!long_press_mode_)
                                    ConfirmUse(); 
                            }
                            else
                            {
                                if (GetHeroNeedExp(hero_info) != 0)
                                {
                                    long_press_mode_ = false;
                                    List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                                    btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.continue_use, OnConfirmUse));
                                    btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.keep_prop, OnCancelButtonClick)); 
                                    UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_BAG_TIPS028"), use_item_adapter_.Name), btns, false);
                                }
                                else
                                {
                                    if (level_limit >= 10)
                                    {
                                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
                                    }
                                    else
                                    {
                                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS026")));
                                    }
                                }
                                CancelInvoke("FakeUse");
                                return true;
                            }
                        }
                    }   
                }
            }   
            else
                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS016"), use_item_adapter_.Name));

            // Reached after a use, a blocking notice or the no-items notice; a hero left with zero
            // needed exp gets the TIPS013/TIPS026 notice and true, which also stops FakeUse before
            // it applies exp.
            if (GetHeroNeedExp(hero_info) == 0)
            {
                if (level_limit >= 10)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS026")));
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Popup continue: counts the overflowing item and sends in long-press mode, so after a
        /// plain tap with no auto-uses it sends exactly 1.
        /// </summary>
        void OnConfirmUse(GameObject go)
        {
            long_press_mode_ = true;
            ++cache_use_cnt_;
            ConfirmUse();
        }

        /// <summary>
        /// Popup keep: sends only the uses already counted; after a plain tap that count is 0, so
        /// ConfirmUse sends nothing.
        /// </summary>
        void OnCancelButtonClick(GameObject go)
        {
            long_press_mode_ = true;
            ConfirmUse();
        }

        /// <summary>
        /// Press down resets the hold state for the pressed slot and schedules FakeUse after 2 s,
        /// then every 0.1 s, if any of the item is owned; release ends the hold.
        /// </summary>
        private void OnHeroSlotPress(GameObject go, bool state)
        {
            if (null == go)
                return;

            SlotUseExperiencePropItem slot = go.transform.GetComponentInParent<SlotUseExperiencePropItem>();
            if (null == slot)
                return;
            UserHero hero_info = slot.Hero;
            if (!hero_info.IsActive)
                return;

            table.HeroRecord hero_record = slot.Record;
            if (null == hero_record)
                return;

            if (state)
            {
                // Ends any earlier press first, sending its pending count if it was in long-press
                // mode, before the state below is overwritten.
                OnHeroSlotPress(go, false);
                script_multi_touch_filter.SetActive(true);
                cache_use_target_ = slot;
                cache_use_cnt_ = 0;
                // Caps how many uses FakeUse may count during this hold.
                cache_total_cnt_ = ItemManager.Instance.GetPropItemCountByID(use_item_adapter_.Record.id);
                long_press_mode_ = false;
                has_send_use_ = false;
                if (cache_total_cnt_ > 0)
                    InvokeRepeating("FakeUse", 2f, 0.1f);
            }
            else
            {
                script_multi_touch_filter.SetActive(false);
                // After auto-uses the counted total is sent now; a short tap only cancels the
                // pending repeat and leaves sending to the click handler.
                if (long_press_mode_)
                    ConfirmUse();
                else
                    CancelInvoke("FakeUse");
            }
        }

        /// <summary>
        /// Exp still needed to fill the cap: the sum of max_exp over levels 1 to DynamicInfo.level
        /// times HERO_LEVEL_RATE, minus the max_exp of levels below the hero's level and the hero's
        /// current exp; levels without a record are skipped. E.g. cap 3 with max_exp 100, 200, 300
        /// gives 600; a level-2 hero with 50 exp has 100 + 50, leaving 450.
        /// </summary>
        private int GetHeroNeedExp(UserHero hero)
        {
            int total = 0, current = 0;
            int teamLevel = UserManager.Instance.DynamicInfo.level * NetProtocol.HERO_LEVEL_RATE;

            for (int i = 1; i <= teamLevel; i++)
            {
                table.HeroLevelRecord info = TableManager.Instance.hero_level_.GetRecord(TableMetaInfo.HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, i));
                if (null == info)
                    continue;

                total += info.max_exp;
            }
            for (int k = 1; k < hero.Level; k++)
            {
                table.HeroLevelRecord info = TableManager.Instance.hero_level_.GetRecord(TableMetaInfo.HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, k));
                if (null == info)
                    continue;

                current += info.max_exp;
            }

            return total - (current + hero.RawInfo.exp);
        }

        /// <summary>
        /// One auto-use step while a slot is held: applies the item's exp to the cached hero
        /// locally, counts it and refreshes the slot; the server only receives the count when
        /// ConfirmUse sends it.
        /// </summary>
        private void FakeUse()
        {
            if (null != cache_use_target_)
            {
                // Stops adding once the count reaches the number of items owned at press time.
                if (null == use_item_adapter_ || cache_use_cnt_ >= cache_total_cnt_)
                    return;

                UserHero hero_info = cache_use_target_.Hero;
                if (!hero_info.IsActive)
                    return;

                table.HeroRecord hero_record = cache_use_target_.Record;
                if (null == hero_record)
                    return;

                // Only items with use_gen_type 3 and exactly one use_gen_param with positive cnt
                // are applied this way.
                if (use_item_adapter_.Record.use_gen_type != 3)
                    return;

                int use_gen_param_cnt = use_item_adapter_.Record.use_gen_param.Count;

                if (use_gen_param_cnt != 1)
                    return;

                int exp = use_item_adapter_.Record.use_gen_param[0].cnt;
                if (exp <= 0)
                    return;

                // Local copy of DynamicInfo.level, read on each step and passed to IncExp as the
                // level limit.
                int level_limit = UserManager.Instance.DynamicInfo.level * 1;

                // Set before the check so CheckUseExpPropIsOverflow does not send on its own, and
                // so the release sends the count.
                long_press_mode_ = true;

                // True means this item would overflow or the hero can gain nothing; the popup or
                // notice takes over and no exp is applied.
                if (CheckUseExpPropIsOverflow())
                    return;

                hero_info.IncExp(exp, level_limit, false);

                ++cache_use_cnt_;

                ReloadHero();

            }
        }

        /// <summary>
        /// Sends one item-use request for the cached target and clears the pending count; first
        /// cancels any running FakeUse.
        /// </summary>
        private void ConfirmUse(bool check_limit = false)
        {
            CancelInvoke("FakeUse");

            // At most one send per press; the next press clears the flag.
            if (!has_send_use_)
            {
                has_send_use_ = true;
                // Long-press mode sends the counted uses, otherwise exactly one; a count of 0
                // sends nothing yet still sets has_send_use_.
                uint num = (uint)(long_press_mode_ ? cache_use_cnt_ : 1);
                if (num > 0 && null != use_item_adapter_)
                {
                    List<uint> item_ids = new List<uint>();
                    item_ids.Add((uint)use_item_adapter_.Record.id);

                    List<int> param = new List<int>();
                    param.Add((int)cache_use_target_.HeroID);

                    // ADD operation carrying the item id, the use count and the target hero id as
                    // its parameter.
                    ItemManager.Send_MSG_CS_PropItemOperByID(PropItemOperType.ADD, item_ids, num, param);

                    cache_use_cnt_ = 0;
                    // Records the target's hero id.
                    last_hero_grid_ = (int)cache_use_target_.HeroID;
                }
            }
        }

    }
}
