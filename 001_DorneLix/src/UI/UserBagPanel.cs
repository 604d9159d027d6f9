/*
 * Runs the bag panel, which has two tabs: index 0 lists props and index 1 lists fragments. Each
 * tab has its own filter button group and infinite scroll view in parallel lists indexed by
 * tab_index. reloadItemList runs every item in ItemManager.Props through the current tab's filter,
 * hands the result to that tab's scroll view and refreshes the red-point markers. It runs on open,
 * on tab or filter clicks, and on item notifications while visible. Slot clicks either open an
 * item detail panel or go through PropItemUse, which chooses a follow-up panel or sends a use
 * request based on the item's table record. Open also chooses the bag mode and may pop up VIP
 * chest or peculiar exchange panels.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;

namespace DorneLix.UI
{
    internal sealed class UserBagPanel : Panel
    {
        /// <summary>
        /// One filter group per tab, in the same order as script_list_scroll_view.
        /// </summary>
        public List<ContainerTabGroup> script_list_radio_filters;
        public List<ContainerScrollView> script_list_scroll_view;
        public UnityEngine.GameObject[] script_tab_group;
        public UIButton script_btn_back;
        public BtnYellow script_btn_sale;
        public Transform script_scroll_flag;
        public UISprite script_prop_redpoint;
        public UISprite script_frag_redpoint;
        public UnityEngine.GameObject script_none_hero;
        public UILabel script_equip_drop_click;
        
        public UnityEngine.GameObject slot_item;
        
        UnityEngine.GameObject template_grid_item_prop;
        UnityEngine.GameObject template_holy_compound_success;
        HolyCompoundSuccess holy_compound_success;
        
        /// <summary>
        /// Set once the prop tab has been loaded; used to clear prop new flags when the user
        /// switches away from that tab.
        /// </summary>
        bool has_select_prop_ = false;
        /// <summary>
        /// Starts at 0, the prop tab, and indexes both the filter and scroll view lists.
        /// </summary>
        int tab_index;
        bool click_down_up = false;
        int launch_slot_data_index = -1;
        /// <summary>
        /// Chosen in Open. It is passed to BagSalePanel and decides whether the equipment link text
        /// can appear when the list is short.
        /// </summary>
        bool bag_open_type_is_prop = true;
        
        /// <summary>
        /// These paths must match the GetLoadRes lookups in OnEventSetup.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Bag/holy_compound_success", ResourceManager.AssetType.UI);
        }
        
        protected override void OnEventSetup()
        {
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as UnityEngine.GameObject;
            
            template_holy_compound_success = GetLoadRes("Prefabs_UI/Bag/holy_compound_success") as UnityEngine.GameObject;
            
            for (int i = 0; i < script_tab_group.Length; ++i)
            {
                UIEventListener.Get(script_tab_group[i].gameObject).onClick += (GameObject go) => { OnTabButtonClick(go); };
                // The tab index is stored as the listener parameter and read back in
                // OnTabButtonClick.
                UIEventListener.Get(script_tab_group[i].gameObject).parameter = i;
            }
            for (int i = 0; i < script_list_radio_filters.Count; ++i)
            {
                script_list_radio_filters[i].Init<RadioBtnFilter>(false);
                script_list_radio_filters[i].ElementClick = OnFilterButtonClick;
            }
            
            
            for (var i = 0; i < script_list_scroll_view.Count; ++i)
            {
                var scroll_view = script_list_scroll_view[i];
                // Scroll view 0 gets the prop element setup and sort. Every other view gets the
                // fragment setup and sort.
                if (i == 0)
                {
                    scroll_view.Init(slot_item, 1.0f, 0 , 0);
                    scroll_view.SetCanScrollFlag(script_scroll_flag);
                    scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackProp;
                    scroll_view.InfiniteElemenetSortFunc = SortBagProp;
                }
                else
                {
                    scroll_view.Init(slot_item, 1.0f, 0 , 0);
                    scroll_view.SetCanScrollFlag(script_scroll_flag);
                    scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackFrag;
                    scroll_view.InfiniteElemenetSortFunc = SortBagFrag;
                }
                scroll_view.SetInfiniteMode();
            }
            UIEventListener.Get(script_btn_back.gameObject).onClick += OnBackButtonClick;
            script_btn_sale.BtnClick = OnSaleButtonClick;
            
            // Item change notifications call OnItemUpdate, which reloads only while the panel is
            // shown.
            UIManager.Instance.propNotifyer.Register(this, OnNotifyUpdate);
        }

        void OnNotifyUpdate(){
            OnItemUpdate();
        }
        #region ui forward
        /// <summary>
        /// Open sets Show before calling this, so opening always reloads the list.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
                return;
            
            reloadItemList();           
        }

        /// <summary>
        /// The success popup is created once on first use and reused afterwards. Its panel and item
        /// holder depths are raised by this panel's depth before the effect plays. Nothing is shown
        /// if there is no equip record.
        /// </summary>
        public void OnHolyCompoundSuccess(EquipItemInfo info)
        {
            if (info == null)
                return;
            
            EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(info.equip_item_id);
            if(record != null)
            {
                if (holy_compound_success == null)
                {
                    holy_compound_success = UICommon.InstantiatePrefabGameObjectComponent<HolyCompoundSuccess>(
                        this.template_holy_compound_success.gameObject,
                        this.gameObject.transform, 1, 0, 0);
                }

                holy_compound_success.gameObject.SetActive(true);
                holy_compound_success.gameObject.GetComponent<UIPanel>().depth += PanelObj.depth;
                holy_compound_success.item_hoder.depth += PanelObj.depth;
                holy_compound_success.PlayCompoundSuccessEffect(info, record);
            }
        }

        /// <summary>
        /// Order matters: the mode is stored and the panel shown, the first filter of tab 0 is
        /// selected, and then the list is reloaded. Popups are checked only when no guide resumes
        /// and no guide panel is visible, and only in prop mode. The peculiar exchange is offered
        /// only when no VIP chest popup was started, and the VIP result is kept in
        /// BagVipChestCheck.
        /// </summary>
        public void Open(bool is_prop_open = true)
        {
            this.bag_open_type_is_prop = is_prop_open;
            Show = true;
            this.script_list_radio_filters[0].SelectBtn(0);

            OnItemUpdate();

            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false) && !UIManager.Instance.IsPanelVisible<GuidePanel>())
            {
                if (is_prop_open)
                {
                    ItemManager.Instance.BagVipChestCheck = CheckVipBox();
                    if(!ItemManager.Instance.BagVipChestCheck)
                    {
                        CheckPeculiar();//检查打开珍奇兑换（送捡红包活动）
                    }
                }               
            }
        }

        /// <summary>
        /// Returns true as soon as VIP chest items are pending. The panel opens later through a
        /// coroutine, and the notice appears only if the chest's prop record exists.
        /// </summary>
        public bool CheckVipBox() //检查是否有珍品宝箱
        {
            if (ItemManager.Instance.VipChestItems != null && ItemManager.Instance.VipChestItems.Count > 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>(delegate(Panel p)
                {
                    //珍品宝箱提示
                    table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(ItemManager.Instance.VipChestBoxId);
                    if (prop != null)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_VIPBOX_TIPS00"),StringTable.getValue(prop.name)));
                    }
                    (p as VipChestPanel).Open();
                }));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as CheckVipBox: returns true when an exchange is available and opens
        /// PeculiarSalePanel asynchronously.
        /// </summary>
        public bool CheckPeculiar()//检查是否有珍奇兑换
        {
            if (ItemManager.Instance.HasPeculiar())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PeculiarSalePanel>(delegate(Panel p)
                {
                    PeculiarSalePanel peculiar = p as PeculiarSalePanel;
                    if (peculiar)
                        peculiar.Open();
                }));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prop new flags are cleared at most once, and only if the fragment tab is current and at
        /// least one prop is still marked new. The main panel's red dots are refreshed only if that
        /// panel is visible.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            
            foreach(PropItemAdapter adapter in ItemManager.Instance.Props.Values)
            {
                if(adapter.NewAddFlag && tab_index == 1)
                {
                    ItemManager.Instance.ClearPropItemNewFlag();
                    break;
                }
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mainPanel = UIManager.Instance.GetPanel<MainPanel>(null);
                mainPanel.menu.RefreshLineUpAndPackageRed();
            }
        }

        /// <summary>
        /// Prop slots render a shared square prop prefab with depth offset 30 and DisplayOne off.
        /// The operate button and get button both route to OnItemOperButtonClick.
        /// </summary>
        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
            SlotItem slot = (SlotItem)element;
            UnityEngine.GameObject go = slot.SetupPrefabGameObject(this.template_grid_item_prop).gameObject;
            GridPropSquare grid = go.GetComponent<GridPropSquare>();

            slot.script_grid_item.IconClick = OnItemIconPropClick;
            slot.BtnClick = OnItemOperButtonClick;    
            slot.GetClick = OnItemOperButtonClick;
            grid.DisplayOne = false;

            grid.DeltaDepth = 30;
        }
        
        /// <summary>
        /// Fragment slots use the same prefab and handlers but leave DisplayOne at its default.
        /// </summary>
        public void InfiniteElementNewCallbackFrag(ContainerElementTypeBase element)
        {
            SlotItem slot = (SlotItem)element;
            UnityEngine.GameObject go = slot.SetupPrefabGameObject(this.template_grid_item_prop).gameObject;
            GridPropSquare grid = go.GetComponent<GridPropSquare>();
            grid.DeltaDepth = 30;
            
            slot.script_grid_item.IconClick = OnItemIconPropClick;
            slot.BtnClick = OnItemOperButtonClick;
            slot.GetClick = OnItemOperButtonClick;
        }

        /// <summary>
        /// Orders items by a string key with zero-padded numbers, so string order matches numeric
        /// order of sort_id and then id. For example, sort_id 5 and id 12 give
        /// "slot_item000000000005_0000000012". The fixed prefix is identical on both sides and does
        /// not affect the result.
        /// </summary>
        int SortBagProp(object left, object right)
        {
            PropItemAdapter l = left as PropItemAdapter;
            PropItemAdapter r = right as PropItemAdapter;
            
            string left_sort_string = String.Format("{0}{1:D12}_{2:D10}","slot_item",l.Record.sort_id,l.Record.id);
            string right_sort_string = String.Format("{0}{1:D12}_{2:D10}","slot_item",r.Record.sort_id,r.Record.id);
            
            return left_sort_string.CompareTo(right_sort_string);
        }
       
        /// <summary>
        /// Group prefix for fragment sorting: compoundable refine fragments get "00", other
        /// compoundable items "01", and everything else "11".
        /// </summary>
        string sortFlag(PropItemAdapter adapter){
            if(adapter.CanCompond && adapter.IsRefineFrag)
                return "00";
            if(adapter.CanCompond && !adapter.IsRefineFrag)
                return "01";
            
            return "11";
        }
        /// <summary>
        /// The group prefix comes first, so the group outranks sort_id. A compoundable non-refine
        /// item with sort_id 1 ("01…") sorts before a non-compoundable one with sort_id 0 ("11…").
        /// </summary>
        int SortBagFrag(object left, object right)
        {
            PropItemAdapter l = left as PropItemAdapter;
            PropItemAdapter r = right as PropItemAdapter;
            
            string left_sort_string = String.Format("{0}{1:D12}_{2:D10}",sortFlag(l),l.Record.sort_id,l.Record.id);
            string right_sort_string = String.Format("{0}{1:D12}_{2:D10}",sortFlag(r),r.Record.sort_id,r.Record.id);
            
            return left_sort_string.CompareTo(right_sort_string);
        }
        #endregion
        #region once new data
        /// <summary>
        /// With more than 4 entries the placeholder object is hidden. Otherwise it is shown, and
        /// outside prop mode a link text appears. That text uses the mantle wording when is_holy is
        /// true, which reloadItemList passes as filter_id == 1.
        /// </summary>
        void ShowEquipAccessPath(List<object> _listDatas, bool is_open_type_prop, bool is_holy)
        {
            if (_listDatas.Count > 4) {
                this.script_none_hero.gameObject.SetActive(false);
            }
            else {
                this.script_none_hero.gameObject.SetActive(true);
                script_equip_drop_click.gameObject.SetActive(!is_open_type_prop);
                if (!is_open_type_prop)
                {
                    script_equip_drop_click.gameObject.SetActive(true);                    
                    script_equip_drop_click.text = string.Format(!is_holy ? Text.get_equip_hyperlink_ : Text.mantle_equip_hyperlink_,
                        !is_holy ? Text.lineup_change_equip : Text.equip_type_string[(int)EquipItemType.MANTLE]);
                }
            }
        }
        #endregion
        #region once reload
        /// <summary>
        /// Only the current tab's scroll view and filter group stay active. If no filter button is
        /// selected, the list is left as it is. The selected button's FilterId is cast to the tab's
        /// filter enum, and both tabs read the whole Props collection, differing only in the filter
        /// class used.
        /// </summary>
        public void reloadItemList()
        {
            if(tab_index >= 0)
            {
                for (int i = 0; i < script_list_scroll_view.Count; ++i)
                {
                    script_list_scroll_view[i].gameObject.SetActive(i == tab_index);
                    script_list_radio_filters[i].gameObject.SetActive(i == tab_index);
                }
                var scroll_view = script_list_scroll_view[tab_index];
                var btn = script_list_radio_filters[tab_index].GetSelectedBtn<RadioBtnFilter>();
                if (btn != null)
                {
                    scroll_view.HideAll();
                    int filter_id = btn.FilterId;                    
                    var list = new List<object>();
                    switch (tab_index)
                    {
                        case 0: //道具
                            // Records that the prop tab was shown, so leaving it clears the new
                            // flags.
                            this.has_select_prop_ = true;
                            BagPropFilter prop = new BagPropFilter();
                            prop.FilterType = (BagPropFilter.BagPropFilterType)filter_id;
                            foreach(var item in ItemManager.Instance.Props.Values)
                            {
                                if (prop.IsFilterOut(item))
                                    continue;
                                list.Add(item);
                            }
                            scroll_view.SetDataList(list);
                            break;
                        case 1: //碎片
                            BagFragFilter frag = new BagFragFilter();
                            frag.FilterType = (BagFragFilter.BagFragFilterType)filter_id;
                            foreach(var item in ItemManager.Instance.Props.Values)
                            {
                                if (frag.IsFilterOut(item))
                                    continue;
                                list.Add(item);
                            }
                            scroll_view.SetDataList(list);
                            break;
                    }
                    ShowEquipAccessPath(list, bag_open_type_is_prop, filter_id==1);
                    
                }
                
            }
            // Red-point state is refreshed on every call. ItemManager's bag numbering is tab_index
            // + 1, so 1 is props and 2 is fragments.
            for (int i = 0; i < script_list_radio_filters[tab_index].GetTabCount<RadioBtnFilter>(); ++i)
            {
                var btn = script_list_radio_filters[tab_index].GetTabBtn<RadioBtnFilter>(i);
                btn.script_red.gameObject.SetActive(ItemManager.Instance.IsUserFilterRedOn(tab_index + 1, i));
            }
            script_prop_redpoint.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(1));
            // The fragment red point lights if either form of the bag-2 check is on.
            script_frag_redpoint.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(2)|| ItemManager.Instance.IsUserBagRedOn(2, false));
        }
        #endregion
        #region button callback
        void OnBackButtonClick(UnityEngine.GameObject go)
        {
            Show = false;
        }
        
        /// <summary>
        /// Switching tabs always resets to the first filter. Prop new flags are cleared when moving
        /// to a non-prop tab after the prop tab has been shown.
        /// </summary>
        void OnTabButtonClick(UnityEngine.GameObject go)
        {
            tab_index = (int)UIEventListener.Get(go).parameter;

            if (tab_index >= 0)
            {
                ContainerTabGroup filter = script_list_radio_filters[tab_index];
                filter.gameObject.SetActive(true);
                filter.SelectBtn(0);

                if(this.has_select_prop_ && tab_index != 0)
                {
                    ItemManager.Instance.ClearPropItemNewFlag();
                }
            }
            reloadItemList();
        }

        void OnSaleButtonClick(UnityEngine.GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BagSalePanel>(delegate(Panel p) {
                BagSalePanel sale_panel = p as BagSalePanel;
                // The sale panel receives the 1-based bag number and the current bag mode.
                sale_panel.Open(tab_index + 1, bag_open_type_is_prop);
            }));
        }

        /// <summary>
        /// Only on the prop tab is the new flag for the selected filter's id cleared, and only when
        /// that filter's red point is on. The list is reloaded in every case.
        /// </summary>
        void OnFilterButtonClick(UnityEngine.GameObject go)
        {
            ContainerTabGroup filter = script_list_radio_filters[tab_index];
            var btn = filter.GetSelectedBtn<RadioBtnFilter>();            
            if (btn != null && ItemManager.Instance.IsUserFilterRedOn(tab_index, btn.FilterId) && tab_index == 0)
            {
                ItemManager.Instance.ClearPropItemNewFlagByID(btn.FilterId);
            }
            reloadItemList();
        }

        void OnItemIconPropClick(UnityEngine.GameObject go)
        {
            // The click may come from a child of the slot, so the slot is found by searching up
            // the parents. Clicks outside a slot do nothing.
            SlotItem slot = go.transform.GetComponentInParent<SlotItem>();
            if (slot == null)
                return;
            
            PropItemAdapter adapter = slot.PropAdapter;
            
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(delegate(Panel p) {
                (p as ItemDetailPanel).Open(adapter.Info.grid_index, ItemDetailPanelType.Bag);
            }));
        }

        /// <summary>
        /// Carries the item record id through SelectNumPanel's opaque data argument to
        /// OnBatchOperConfirm.
        /// </summary>
        struct BatchOperConfirmData
        {
            public int oper_id;
        }

        /// <summary>
        /// Sends one USE request by record id, not grid index, with the quantity the player chose.
        /// </summary>
        public static void OnBatchOperConfirm(int select_num, object data)
        {
            BatchOperConfirmData confirm_data = (BatchOperConfirmData)data;
            
            List<uint> grid_indexes = new List<uint>();
            grid_indexes.Add((uint)confirm_data.oper_id);
            ItemManager.Send_MSG_CS_PropItemOperByID(PropItemOperType.USE, grid_indexes, (uint)select_num, null);
        }

        public void OnItemOperButtonClick(UnityEngine.GameObject go)
        {
            SlotItem slot = go.transform.GetComponentInParent<SlotItem>();
            if (slot != null)
            {
                PropItemAdapter adapter = slot.GridData as PropItemAdapter;
                PropItemUse(adapter);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first match wins. Null input or too low a player
        /// level returns false, with a notice for the level case. A draw-activity item, the rename
        /// item, or use_target 1 or 2 each open a dedicated panel and return true. With use_target
        /// 0, a material item opens a quantity picker and any other item sends one use by grid
        /// index; both of these paths, and any other use_target, return false.
        /// </summary>
        public static bool PropItemUse(PropItemAdapter adapter)
        {
            if (adapter == null)
                return false;
            
            if (adapter.Record.use_level > UserManager.Instance.DynamicInfo.level)
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS011"),adapter.Record.use_level));
                return false;
            }
            
            
            // Each entry maps an activity key to an item id. A match opens CallHeroPanel with that
            // key.
            foreach (var item in ActivityManager.Instance.DrawActivityIdNeedID)
            {
                if (adapter.Record.id == item.Value)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CallHeroPanel>(delegate( Panel p ){
                        (p as CallHeroPanel).Open(item.Key);
                    }));
                    return true;
                }
            }
            //VIP重命名道具
            int changeId = TableManager.Instance.GetGlobalInt("G_ITEM_ID_RENAME_CHAR");
            if(adapter.Record.id == changeId)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChangePlayerName>(delegate(Panel p) {
                    (p as ChangePlayerName).Show = true;
                }));
                return true;
            }
            
            if (adapter.Record.use_target == 1 || adapter.Record.use_target == 2) {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UseExperiencePropPanel>(delegate(Panel p) {
                    (p as UseExperiencePropPanel).Open(adapter);
                }));
                return true;
            }

            //红包珍品宝箱
            if(adapter.Record.type == (int)PropItemType.PROPITEMTYPE_TREASUREBOX && adapter.Record.use_gen_type == (int)PropItemUseGenType.PROPITEMUSEGENTYPE_VIP_BOX)
            {
                ItemManager.Instance.OperVipBoxItem = adapter;
            }
            else
            {
                ItemManager.Instance.OperVipBoxItem = null;
            }

            if (adapter.Record.use_target == 0) {
                //批量道具使用
                if (adapter.Record.type == (int)PropItemType.PROPITEMTYPE_MATERIAL) {
                    // The owned count is read at click time and becomes the picker's maximum,
                    // giving a range of 1 to cnt.
                    int cnt = ItemManager.Instance.GetPropItemCountByID(adapter.Record.id);
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectNumPanel>(delegate (Panel p) {
                        BatchOperConfirmData confirm_data = new BatchOperConfirmData();
                        confirm_data.oper_id = adapter.Record.id;
                        (p as SelectNumPanel).Open(OnBatchOperConfirm, confirm_data, 1, cnt);
                    }));
                } else {
                    List<uint> grid_indexes = new List<uint>();
                    grid_indexes.Add(adapter.Info.grid_index);
                    ItemManager.Send_MSG_CS_PropItemOper(PropItemOperType.USE, grid_indexes, 1, null);
                }
            }
            return false;
        }
        #endregion

        #region click_slot_item
        /// <summary>
        /// Maps the six equipment types to 0 through 5. Any other type yields -1.
        /// </summary>
        public int SetEquipType(EquipItemType type)
        {
            int equip_type = -1;
            switch (type)
            {
                case EquipItemType.WEAPON:
                    equip_type = 0;
                    break;
                case EquipItemType.RING:
                    equip_type = 1;
                    break;
                case EquipItemType.BELT:
                    equip_type = 2;
                    break;
                case EquipItemType.DIAMOND:
                    equip_type = 3;
                    break;
                case EquipItemType.MANTLE:
                    equip_type = 4;
                    break;
                case EquipItemType.NECKLACE:
                    equip_type = 5;
                    break;
            }
            return equip_type;
        }
        #endregion
    }
}
