/*
 * Lets the player pick bag items to sell and then submits the sale. OnEventSetup binds one
 * infinite scroll view per tab: 0 for equips, 1 for props and 2 for fragments. reloadItemList
 * fills the active view from ItemManager. The one-key quality popup, the row checkboxes and the
 * number selectors all write into the shared select_equips and select_props dictionaries. After
 * each change, CalculateSaleGold rebuilds return_gold and return_materials from those
 * dictionaries, and the sale buttons walk the active list in display order to collect grid indices
 * and quantities. Open must set Show before any update, because OnItemUpdate does nothing while
 * the panel is hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;
using System;

namespace DorneLix.UI
{
    public class BagSalePanel : Panel
    {
        /// <summary>
        /// Indexed by tab_index. OnEventSetup wires index 0 for equips, 1 for props and every later
        /// index for fragments, so the list needs an entry for each tab index used.
        /// </summary>
        public List<ContainerScrollView> script_list_scroll_view;
        /// <summary>
        /// Each toggle's position is its tab index, stored as its click listener parameter and read
        /// back in OnFilterButtonClick.
        /// </summary>
        public UIToggle[] script_tab_group;
        public UIButton script_btn_back;
        public BtnYellow script_btn_sale;
        public Transform script_scroll_flag;
        public UILabel script_return_gold_value;
        public UILabel script_return_label;
        public UILabel script_sale_type;
        public UITable script_table;
        public GameObject script_return_material_btn;
        public GameObject template_slot_item;
        public SelectPopupList selectPopupList;
        const int m_return_refine_item_id = 4700301;
        /// <summary>
        /// Set by Open. True shows the prop tab; false shows the equip tab and the one-key popup.
        /// It also picks the fragment filter and which bag panel OnReturnBagButtonClick opens.
        /// </summary>
        bool bag_open_type_is_prop = true;
        /// <summary>
        /// Selected equips mapped to the count sent with the sale; every place that adds an equip
        /// here stores 1.
        /// </summary>
        public Dictionary<EquipItemAdapter,int> select_equips = new Dictionary<EquipItemAdapter,int>();
        /// <summary>
        /// Selected props and fragments mapped to the quantity to sell. It starts at the stack size
        /// (Info.overlap) and is replaced by the number selector value in OnSoldChanged.
        /// </summary>
        public Dictionary<PropItemAdapter, int> select_props = new Dictionary<PropItemAdapter, int>();
        /// <summary>
        /// Active tab. It indexes script_list_scroll_view, script_tab_group and
        /// ConstString.BagSaleType, and decides whether the gold and sale code reads equips or
        /// props.
        /// </summary>
        int tab_index = 0;
        GameObject template_grid_item_prop = null;
        GameObject template_grid_item_equip = null;
        GameObject template_btn_check_box = null;
        GameObject template_misc_number_selector = null;
        /// <summary>
        /// Filled by CalculateSaleGold on the equip tab only. When it is not empty, the sale first
        /// goes through the material detail panel.
        /// </summary>
        List<RETURN_MATERIAL> return_materials = new List<RETURN_MATERIAL>();
        /// <summary>
        /// Totals of listed items per quality on the active tab, rebuilt by reloadItemList: one per
        /// equip, the stack size per prop. OnOpenDel compares them with the selected amounts.
        /// </summary>
        int num_green = 0, num_blue = 0, num_purple = 0;
        /// <summary>
        /// Gold for the current selection, recomputed from zero by CalculateSaleGold.
        /// </summary>
        int return_gold;
        /// <summary>
        /// Queues the four shared prefabs that OnEventSetup later fetches by the same paths as row
        /// templates.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/btn_check_box", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/number_selector", ResourceManager.AssetType.UI);
        }
        /// <summary>
        /// Wires tabs, scroll views and buttons. The templates are read from the loaded resources
        /// first, because the row callbacks hand them to each new slot.
        /// </summary>
        protected override void OnEventSetup()
        {
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject;
            template_grid_item_equip = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
            template_btn_check_box = GetLoadRes("Prefabs_UI/Common/btn_check_box") as GameObject;
            template_misc_number_selector = GetLoadRes("Prefabs_UI/Common/number_selector") as GameObject;

            // Hides the slot template itself, so only the copies made by the scroll views are
            // seen.
            template_slot_item.gameObject.SetActive(false);

            // Every tab toggle gets the same group value, which NGUI uses to keep only one toggle
            // of a group checked.
            int tab_group_value = GenTabGroupValue();

            for (int i = 0; i < script_tab_group.Length; ++i)
            {
                script_tab_group[i].group = tab_group_value;

                UIEventListener tab_listener = UIEventListener.Get(script_tab_group[i].gameObject);
                // Forwards the clicked object so OnFilterButtonClick can read the parameter set
                // just below.
                tab_listener.onClick += (GameObject go) =>
                {
                    OnFilterButtonClick(go);
                };
                // The tab index travels as the listener parameter, and OnFilterButtonClick casts
                // it back to int.
                tab_listener.parameter = i;
            }

            for (int i = 0; i < script_list_scroll_view.Count; ++i)
            {
                ContainerScrollView scroll_view = script_list_scroll_view[i];
                scroll_view.Init(template_slot_item, 1.0f, 0, 0);
                scroll_view.SetCanScrollFlag(script_scroll_flag);

                // Index 0 builds equip rows sorted by SortBagEquip. Props and fragments share the
                // prop row setup and SortBagProp, since both come from ItemManager.Props.
                if (i == 0)
                {
                    scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackEquip;
                    scroll_view.InfiniteElemenetSortFunc = SortBagEquip;
                }
                else if (i == 1)
                {
                    scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackProp;
                    scroll_view.InfiniteElemenetSortFunc = SortBagProp;
                }
                else
                {
                    scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackFrag;
                    scroll_view.InfiniteElemenetSortFunc = SortBagProp;
                }
                scroll_view.SetInfiniteMode();
                // Recomputes gold whenever the scroll view reports it has finished, so the totals
                // follow list rebuilds.
                scroll_view.AdvanceFinishCallBack = CalculateSaleGold;
            }


            UIEventListener.Get(script_return_material_btn).onClick += OnReturnMaterialClick;
            UIEventListener.Get(script_btn_back.gameObject).onClick += OnBackButtonClick;
            script_btn_sale.BtnClick = OnSaleConfirmClick;

            // The material button starts hidden; CalculateSaleGold shows it only on the equip tab
            // when returned materials exist.
            script_return_material_btn.gameObject.SetActive(false);
            script_table.repositionNow = true;
            script_table.Reposition();

            script_return_label.gameObject.SetActive(true);


            // SelectManyDel fires when a quality is ticked or unticked in the popup. OpenDel runs
            // when the popup opens, so its ticks are first synced with the current row selection.
            selectPopupList.SelectManyDel = OnOneKeySelectUpdate;
            selectPopupList.OpenDel = OnOpenDel;
        }
        /// <summary>
        /// Builds the popup caption from the ticked qualities in fixed order (green, blue, purple),
        /// joined by entry 3 of one_key_select_types. With none ticked it shows the plain
        /// one_key_select text. For example, green and purple ticked gives types[0] + types[3] +
        /// types[2].
        /// </summary>
        void RefreshSelectLabel()
        {
            if (selectPopupList.selected_indexs.Count > 0)
            {
                selectPopupList.lb_show_state_now.text = string.Empty;
                int num = 0;//记录记录进入了几次随机文本赋值
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.GREEN))
                {
                    selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types[0];
                    num++;
                }
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.BLUE))
                {
                    if (num > 0)
                    { //不是第一次,就加顿号
                        selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types[3];
                    }
                    selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types[1];
                    num++;
                }
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.PURPLE))
                {
                    if (num > 0)
                    { //不是第一次,就加顿号
                        selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types[3];
                    }
                    // Purple is last, so num is not raised after it.
                    selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types[2];
                }
            }
            else
            {
                selectPopupList.lb_show_state_now.text = DorneLix.Locale.Text.one_key_select;
            }
        }
        /// <summary>
        /// Syncs the popup ticks with the manual selection. A quality becomes ticked when every
        /// listed item of that quality is selected, and unticked when none is. The locals count
        /// selected amounts, while the fields of the same names hold the listed totals from the
        /// last reloadItemList.
        /// </summary>
        void OnOpenDel()
        {
            // These locals hide the fields, so this.num_* below means the listed totals.
            int num_green = 0, num_blue = 0, num_purple = 0;
            //create a enumerater to access grid_index and item_number
            if (tab_index == 0)
            {
                // Equips add one each, matching the per-equip totals kept by reloadItemList.
                // Qualities other than green, blue and purple are not counted.
                foreach (KeyValuePair<EquipItemAdapter, int> equip in select_equips)
                {
                    if (equip.Key.Record.quality == (int)QUALITY.GREEN)
                    {
                        num_green++;
                    }
                    else if (equip.Key.Record.quality == (int)QUALITY.BLUE)
                    {
                        num_blue++;
                    }
                    else if (equip.Key.Record.quality == (int)QUALITY.PURPLE)
                    {
                        num_purple++;
                    }
                }
            }
            else
            {
                // Props add their chosen quantity, so a stack lowered with the number selector no
                // longer equals the listed total.
                foreach (KeyValuePair<PropItemAdapter, int> prop in select_props)
                {
                    if (prop.Key.Record.quality == (int)QUALITY.GREEN)
                    {
                        num_green += prop.Value;
                    }
                    else if (prop.Key.Record.quality == (int)QUALITY.BLUE)
                    {
                        num_blue += prop.Value;
                    }
                    else if (prop.Key.Record.quality == (int)QUALITY.PURPLE)
                    {
                        num_purple += prop.Value;
                    }
                }
            }


            // Example: 5 green items listed and all 5 selected ticks green. A quality with nothing
            // listed is never ticked here.
            if (this.num_green == num_green && this.num_green != 0 && !selectPopupList.selected_indexs.Contains((int)QUALITY.GREEN))
            {//选中绿色
                selectPopupList.selected_indexs.Add((int)QUALITY.GREEN);//选中了绿色
            }
            if (this.num_blue == num_blue && this.num_blue != 0 && !selectPopupList.selected_indexs.Contains((int)QUALITY.BLUE))
            {//选中蓝色
                selectPopupList.selected_indexs.Add((int)QUALITY.BLUE);//选中了蓝色
            }
            if (this.num_purple == num_purple && this.num_purple != 0 && !selectPopupList.selected_indexs.Contains((int)QUALITY.PURPLE))
            {//选中紫色
                selectPopupList.selected_indexs.Add((int)QUALITY.PURPLE);//选中了紫色
            }


            // Example: 5 green listed and none selected unticks green. A partial selection, such
            // as 3 of 5, leaves the tick as it was.
            if (num_green == 0 && this.num_green != 0)
            {
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.GREEN))
                {
                    selectPopupList.selected_indexs.Remove((int)QUALITY.GREEN);
                }
            }
            if (num_blue == 0 && this.num_blue != 0)
            {
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.BLUE))
                {
                    selectPopupList.selected_indexs.Remove((int)QUALITY.BLUE);
                }
            }
            if (num_purple == 0 && this.num_purple != 0)
            {
                if (selectPopupList.selected_indexs.Contains((int)QUALITY.PURPLE))
                {
                    selectPopupList.selected_indexs.Remove((int)QUALITY.PURPLE);
                }
            }
            // Shows each entry's check mark only when its key is in selected_indexs. Entries
            // without a toggle object are skipped.
            for (int i = 0; i < selectPopupList.lists.Count; i++)
            {
                if (selectPopupList.lists[i].obj_toggle != null)
                {
                    selectPopupList.lists[i].obj_toggle.gameObject.SetActive(selectPopupList.selected_indexs.Contains(selectPopupList.lists[i].Key));
                }
            }
            RefreshSelectLabel();
        }
        void OnReturnMaterialClick(GameObject go)
        {
            ShowReturnMaterial();
        }
        /// <summary>
        /// Collects the grid indices of selected rows in the active list's display order. It then
        /// opens SaleDetailPanel with them and the current return_materials and return_gold, so
        /// CalculateSaleGold must already have run for this selection.
        /// </summary>
        void ShowReturnMaterial()
        {
            List<uint> grids = new List<uint>();
            // A negative tab sends an empty grid list to the detail panel.
            if (tab_index >= 0)
            {
                ContainerScrollView script_list_view = script_list_scroll_view[tab_index];
                int num = script_list_view.GetDataCount();
                for (int j = 0; j < num; ++j)
                {
                    object obj = script_list_view.GetData(j);
                    // Rows hold either prop or equip adapters, and each is checked against its own
                    // selection dictionary.
                    if (obj is PropItemAdapter)
                    {
                        if (select_props.ContainsKey(obj as PropItemAdapter))
                        {
                            grids.Add((obj as PropItemAdapter).Info.grid_index);
                        }
                    }
                    else if (obj is EquipItemAdapter)
                    {
                        if (select_equips.ContainsKey(obj as EquipItemAdapter))
                        {
                            grids.Add((obj as EquipItemAdapter).Info.grid_index);
                        }
                    }
                }
            }

            // The panel loads asynchronously; the lambda runs once it is available.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SaleDetailPanel>((Panel p) =>
            {
                (p as SaleDetailPanel).Open(grids, return_materials, return_gold);
            },false,false));
        }
        /// <summary>
        /// Shows the panel on tab btn_id with all selections cleared. Prop mode shows only the prop
        /// tab; equip mode shows the equip tab and the one-key popup. btn_id must be a valid index
        /// into both the tab toggles and the scroll views.
        /// </summary>
        public void Open(int btn_id, bool is_prop_open = true)
        {
            // Show is set first because OnItemUpdate returns early while the panel is hidden.
            this.Show = true;
            tab_index = btn_id;
            bag_open_type_is_prop = is_prop_open;
            // reloadItemList later hides every list and shows only
            // script_list_scroll_view[tab_index], so these two lines hold only until then.
            script_list_scroll_view[1].gameObject.SetActive(is_prop_open);
            script_list_scroll_view[0].gameObject.SetActive(!is_prop_open);
            script_tab_group[1].gameObject.SetActive(is_prop_open);
            script_tab_group[0].gameObject.SetActive(!is_prop_open);
            for (int i = 0; i < script_tab_group.Length; ++i)
            {
                script_tab_group[i].value = (i == btn_id) ? true : false;//将toggle的选中状态转换到选中的btn_id下
            }
            selectPopupList.gameObject.SetActive(!is_prop_open);
            selectPopupList.ClearManySelect();
            select_equips.Clear();
            select_props.Clear();
            OnItemUpdate();
        }

        /// <summary>
        /// Resets the popup caption and fills the hint text. The values GetGlobalInt returns for
        /// G_BAG_SCALE with arguments 2 and 3 replace {0} and {1}.
        /// </summary>
        protected override void OnVisible()
        {
            selectPopupList.lb_show_state_now.text = DorneLix.Locale.Text.one_key_select;
            int reserve_num_str = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 2);
            int reserve_holy_num_str = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 3);
            script_return_label.text = DorneLix.Table.StringTable.getUiValue("D_UI_BAG_SALE_PANEL_8").Replace("{0}", reserve_num_str.ToString()).Replace("{1}",reserve_holy_num_str.ToString());
        }
        protected override void OnInvisible()
        {
            base.OnInvisible();
        }
        /// <summary>
        /// Popup callback for one quality key. The reload adds every listed item of every ticked
        /// quality, and when is_add is false it also removes listed items whose quality equals key.
        /// The gold fields are cleared before the reload, and UpdateHeaderFooterInfo then
        /// recomputes them.
        /// </summary>
        public void OnOneKeySelectUpdate(bool is_add, int key)
        {//1 change the data  2 change the select directly
            RefreshSelectLabel();
            return_materials.Clear();
            return_gold = 0;
            reloadItemList(true, is_add, key);
            UpdateHeaderFooterInfo();
        }
        /// <summary>
        /// Runs after a sale succeeds. It clears the selections, lets OnOpenDel untick qualities
        /// that still have listed items, then rebuilds the list and totals. OnOpenDel runs before
        /// the reload, so it compares against the totals of the list as it was before the sale.
        /// </summary>
        public void OnSuccessItemUpdate()
        {
            selectPopupList.ClearManySelect();
            select_equips.Clear();
            select_props.Clear();
            OnOpenDel();
            OnItemUpdate();
        }

        /// <summary>
        /// Rebuilds the active list and totals from ItemManager without one-key selection. A hidden
        /// panel skips the work.
        /// </summary>
        public void OnItemUpdate()
        {
            if (this.Show == false) return;
            return_gold = 0;
            return_materials.Clear();
            reloadItemList();
            UpdateHeaderFooterInfo();
        }
        /// <summary>
        /// Sets the tab title when tab_index lies inside ConstString.BagSaleType and zeroes the
        /// shown gold. CalculateSaleGold then writes the real values.
        /// </summary>
        void UpdateHeaderFooterInfo()
        {
            if (tab_index >= 0)
            {
                if (tab_index < ConstString.BagSaleType.Length)
                {
                    script_sale_type.text = ConstString.BagSaleType[tab_index];
                    ClearSelect();
                }
            }
            CalculateSaleGold();
        }
        /// <summary>
        /// Runs once per newly created equip row. It gives the row the shared templates, routes
        /// checkbox and quantity events back to this panel, and hides the item level.
        /// </summary>
        public void InfiniteElementNewCallbackEquip(ContainerElementTypeBase element)
        {
            SlotItemSelect item_select = element as SlotItemSelect;
            item_select.SetupPrefabGameObjectEquip(template_grid_item_equip, template_btn_check_box, template_misc_number_selector);
            item_select.SelectedValueChange = OnSoldChanged;
            item_select.SelectClick = OnToggleClick;
            item_select.script_grid_equip.DisplayLevel = false;
        }

        /// <summary>
        /// Prop rows get the same wiring, using the prop grid template.
        /// </summary>
        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
            SlotItemSelect item_select = element as SlotItemSelect;
            item_select.SetupPrefabGameObjectProp(template_grid_item_prop, template_btn_check_box, template_misc_number_selector);
            item_select.SelectedValueChange = OnSoldChanged;
            item_select.SelectClick = OnToggleClick;
        }

        /// <summary>
        /// Fragment rows are set up exactly like prop rows.
        /// </summary>
        public void InfiniteElementNewCallbackFrag(ContainerElementTypeBase element)
        {
            SlotItemSelect item_select = element as SlotItemSelect;
            item_select.SetupPrefabGameObjectProp(template_grid_item_prop, template_btn_check_box, template_misc_number_selector);
            item_select.SelectedValueChange = OnSoldChanged;
            item_select.SelectClick = OnToggleClick;
        }


        /// <summary>
        /// Orders equips by a zero-padded string key: quality level (2 digits), slot rank from
        /// SetEquipType (2 digits), then solid level (3 digits). For example, quality_level 3, a
        /// ring and solid_level 12 give slot_item_select03_01_012, which sorts before any quality 4
        /// equip. The padding keeps text order in line with numeric order while each value fits its
        /// width.
        /// </summary>
        int SortBagEquip(object left, object right)
        {
            EquipItemAdapter left_equip = ((ContainerElementData)left).data as EquipItemAdapter;
            EquipItemAdapter right_equip = ((ContainerElementData)right).data as EquipItemAdapter;
            string left_id = string.Format("{0}{1:D2}_{2:D2}_{3:D3}", "slot_item_select", left_equip.Record.quality_level, SetEquipType((EquipItemType)left_equip.Record.type), left_equip.Info.solid_level);
            string right_id = string.Format("{0}{1:D2}_{2:D2}_{3:D3}", "slot_item_select", right_equip.Record.quality_level, SetEquipType((EquipItemType)right_equip.Record.type), right_equip.Info.solid_level);
            return (left_id.CompareTo(right_id));
        }
        /// <summary>
        /// Orders props by sort_id padded to 12 digits, then by id padded to 10 digits. For
        /// example, sort_id 5 and id 42 give slot_item_select000000000005_0000000042.
        /// </summary>
        int SortBagProp(object left, object right)
        {
            PropItemAdapter left_prop = ((ContainerElementData)left).data as PropItemAdapter;
            PropItemAdapter right_prop = ((ContainerElementData)right).data as PropItemAdapter;
            string left_id = string.Format("{0}{1:D12}_{2:D10}", "slot_item_select", left_prop.Record.sort_id, left_prop.Record.id);
            string right_id = string.Format("{0}{1:D12}_{2:D10}", "slot_item_select", right_prop.Record.sort_id, right_prop.Record.id);
            return (left_id.CompareTo(right_id));
        }

        /// <summary>
        /// Rebuilds the active tab's rows from ItemManager and recounts num_green, num_blue and
        /// num_purple for the listed items. With is_one_key_selected, every listed item whose
        /// quality is ticked is added to the selection; when is_add is false, listed items of
        /// quality key are then removed. The selection dictionaries are not cleared here; callers
        /// clear them when needed.
        /// </summary>
        public void reloadItemList(bool is_one_key_selected=false, bool is_add = true, int key = -1)
        {
            num_green = 0; num_blue = 0; num_purple = 0;
            // Hides every list so that only the active tab's list is shown afterwards.
            for (int i = 0; i < script_list_scroll_view.Count; ++i)
            {
                script_list_scroll_view[i].gameObject.SetActive(false);
            }

            // tab_index must be below script_list_scroll_view.Count.
            if (tab_index >= 0)
            {
                ContainerScrollView script_list_view = script_list_scroll_view[tab_index];
                script_list_view.gameObject.SetActive(true);
                script_list_view.HideAll();
                List<object> data_ = new List<object>();
                // The three cases differ only in source, filter and counting rule. Each wraps
                // every kept item in a ContainerElementData and hands the list to SetDataList.
                switch (tab_index)
                {
                    case 0:
                        {
                            BagEquipFilter equip_filter = new BagEquipFilter();
                            equip_filter.FilterType = BagEquipFilter.BagEquipFilterType.All;
                            foreach (var item in ItemManager.Instance.Equips.Values)
                            {
                                if (equip_filter.IsFilterOut(item))
                                {
                                    continue;
                                }
                                // Skips equips that cannot be sold and equips whose grid is in the
                                // line-up.
                                if (false == item.CanSold) continue;
                                if (LineUpManager.Instance.isEquipOnLineUp(item.Info.grid_index)) continue;

                                // The sort functions read the adapter back through .data.
                                ContainerElementData data = new ContainerElementData();
                                data.data = item;

                                // The add step runs before the remove step, so an item of quality
                                // key is dropped even if that quality is still ticked.
                                if (is_one_key_selected)
                                {
                                    if (selectPopupList.selected_indexs.Contains(item.Record.quality))
                                    {//need to select
                                        if (!select_equips.ContainsKey(item))
                                        {
                                            // Equips are always selected with count 1.
                                            select_equips.Add(item, 1);
                                        }
                                    }
                                    if (!is_add)
                                    {
                                        if (item.Record.quality == key)
                                        {
                                            if (select_equips.ContainsKey(item))
                                            {
                                                select_equips.Remove(item);
                                            }
                                        }
                                    }
                                }
                                // Totals count every listed equip as one, whether selected or not.
                                if (item.Record.quality == (int)QUALITY.GREEN)
                                {
                                    num_green += 1;
                                }
                                else if (item.Record.quality == (int)QUALITY.BLUE)
                                {
                                    num_blue += 1;
                                }
                                else if (item.Record.quality == (int)QUALITY.PURPLE)
                                {
                                    num_purple += 1;
                                }
                                data_.Add(data);
                            }
                            // SetDataList replaces the rows, and sorting uses the function bound
                            // in OnEventSetup.
                            script_list_view.SetDataList(data_);
                        }
                        break;
                    case 1://PROP
                        {
                            BagPropFilter prop_filter = new BagPropFilter();
                            prop_filter.FilterType = BagPropFilter.BagPropFilterType.All;

                            foreach (var item in ItemManager.Instance.Props.Values)
                            {
                                if (prop_filter.IsFilterOut(item))
                                {
                                    continue;
                                }
                                if (item.Record.can_sold == 0) continue;//不可出售

                                ContainerElementData data = new ContainerElementData();
                                data.data = item;

                                if (is_one_key_selected)
                                {
                                    if (selectPopupList.selected_indexs.Contains(item.Record.quality))
                                    {//need to select
                                        if (!select_props.ContainsKey(item))
                                        {
                                            // A one-key selection takes the whole stack; a prop
                                            // that is already selected keeps its chosen quantity.
                                            select_props.Add(item, item.Info.overlap);
                                        }
                                    }
                                    if (!is_add)
                                    {
                                        if (item.Record.quality == key)
                                        {
                                            if (select_props.ContainsKey(item))
                                            {
                                                select_props.Remove(item);
                                            }
                                        }
                                    }
                                }
                                // Prop totals add stack sizes, matching how OnOpenDel sums chosen
                                // quantities.
                                if (item.Record.quality == (int)QUALITY.GREEN)
                                {
                                    num_green += item.Info.overlap;
                                }
                                else if (item.Record.quality == (int)QUALITY.BLUE)
                                {
                                    num_blue += item.Info.overlap;
                                }
                                else if (item.Record.quality == (int)QUALITY.PURPLE)
                                {
                                    num_purple += item.Info.overlap;
                                }
                                data_.Add(data);
                            }
                            script_list_view.SetDataList(data_);
                        }
                        break;

                    // Fragments also come from the prop store; the filter picks prop or equip
                    // fragments from bag_open_type_is_prop.
                    case 2://FRAGMENT
                        {
                            BagFragFilter frag_filter = new BagFragFilter();
                            if (bag_open_type_is_prop)
                            {
                                frag_filter.FilterType = BagFragFilter.BagFragFilterType.Prop;
                            }
                            else
                            {
                                frag_filter.FilterType = BagFragFilter.BagFragFilterType.Equip;
                            }
                            foreach (var item in ItemManager.Instance.Props.Values)
                            {
                                if (frag_filter.IsFilterOut(item))
                                {
                                    continue;
                                }
                                if (item.Record.can_sold == 0) continue;

                                ContainerElementData data = new ContainerElementData();
                                data.data = item;
                                if (is_one_key_selected)
                                {//need to select
                                    if (selectPopupList.selected_indexs.Contains(item.Record.quality))
                                    {
                                        if (!select_props.ContainsKey(item))
                                        {
                                            select_props.Add(item, item.Info.overlap);
                                        }
                                    }
                                    if (!is_add)
                                    {
                                        if (item.Record.quality == key)
                                        {
                                            if (select_props.ContainsKey(item))
                                            {
                                                select_props.Remove(item);
                                            }
                                        }
                                    }
                                }
                                if (item.Record.quality == (int)QUALITY.GREEN)
                                {
                                    num_green += item.Info.overlap;
                                }
                                else if (item.Record.quality == (int)QUALITY.BLUE)
                                {
                                    num_blue += item.Info.overlap;
                                }
                                else if (item.Record.quality == (int)QUALITY.PURPLE)
                                {
                                    num_purple += item.Info.overlap;
                                }
                                data_.Add(data);
                            }
                            script_list_view.SetDataList(data_);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds return_gold and return_materials from the current selection, then updates the
        /// labels and the material button. If the G_BAG_SCALE record is missing, it returns right
        /// after zeroing the fields and leaves the labels unchanged.
        /// </summary>
        void CalculateSaleGold()
        {
            return_gold = 0;
            return_materials.Clear();
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (record == null)
            {
                return;
            }
            if (tab_index >= 0)
            {
                switch (tab_index)
                {
                    case 0:
                        foreach (var item in select_equips.Keys)
                        {
                            // Each selected equip adds its gold and returned materials through the
                            // ref and list arguments; the stored count is not used on this tab.
                            EquipItemAdapter.GetReturnMaterial(item, return_materials, ref return_gold);
                        }

                        break;
                    case 1:
                    case 2:
                        foreach (var n in select_props)
                        {
                            // Gold is unit price times chosen quantity; for example, SoldPrice 20
                            // with 3 selected adds 60.
                            return_gold += n.Key.SoldPrice * n.Value;
                        }
                        break;
                }

                // The materials button appears only on the equip tab, and only when something is
                // returned.
                script_return_material_btn.SetActive(return_materials.Count > 0 && tab_index == 0);
                script_return_label.gameObject.SetActive(tab_index == 0);
                script_table.repositionNow = true;
                script_table.Reposition();

                // OnSaleConfirmClick quotes this label's text in its confirmation prompt.
                script_return_gold_value.text = return_gold.ToString();
            }
        }
        /// <summary>
        /// Hides the materials button and shows 0 gold. UpdateHeaderFooterInfo follows it with
        /// CalculateSaleGold, which writes the real values back.
        /// </summary>
        void ClearSelect()
        {
            script_return_material_btn.SetActive(false);
            if (tab_index >= 0)
            {
                script_return_label.gameObject.SetActive(tab_index == 0);
            }
            script_table.repositionNow = true;
            script_table.Reposition();

            script_return_gold_value.text = 0.ToString();
        }

        void OnBackButtonClick(GameObject go)
        {
            this.Show = false;
        }

        /// <summary>
        /// Returns to the bag that matches the open mode: the prop bag, or the new bag on tab 0.
        /// This panel hides only after the other panel has loaded.
        /// </summary>
        void OnReturnBagButtonClick(GameObject go)
        {
            if (bag_open_type_is_prop)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>((Panel p) =>
                {
                    var user_bag_panel = p as UserBagPanel;
                    user_bag_panel.Open(bag_open_type_is_prop);
                    this.Show = false;
                },false,false));
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>((Panel p) =>
                {
                    var new_user_bag_panel = p as NewUserBagPanel;
                    new_user_bag_panel.Open(0);
                    this.Show = false;
                },false,false));
            }
        }
        /// <summary>
        /// Gathers selected grid indices from the active list in display order; with nothing
        /// selected, nothing happens. On the equip tab with returned materials, it skips the gold
        /// prompt and goes straight to OnSaleButtonClick, which shows the materials first.
        /// Otherwise it asks for confirmation.
        /// </summary>
        void OnSaleConfirmClick(GameObject go)
        {
            List<uint> grids = new List<uint>();
            List<uint> return_num = new List<uint>();
            if (tab_index >= 0)
            {
                ContainerScrollView script_list_view = script_list_scroll_view[tab_index];
                int data_count = script_list_view.GetDataCount();
                for (int i = 0; i < data_count; ++i)
                {
                    object data = script_list_view.GetData(i);
                    if (data is PropItemAdapter)
                    {
                        if (select_props.ContainsKey(data as PropItemAdapter))
                        {
                            grids.Add((data as PropItemAdapter).Info.grid_index);
                            return_num.Add((uint)select_props[data as PropItemAdapter]);
                        }
                    }
                    else if (data is EquipItemAdapter)
                    {
                        if (select_equips.ContainsKey(data as EquipItemAdapter))
                        {
                            grids.Add((data as EquipItemAdapter).Info.grid_index);
                            return_num.Add((uint)select_equips[data as EquipItemAdapter]);
                        }
                    }
                }
                if (grids.Count > 0)
                {
                    if (tab_index == 0 && return_materials.Count > 0)
                    {
                        OnSaleButtonClick(go);
                    }
                    else
                    {
                        List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
                        btn_list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, OnSaleButtonClick));
                        btn_list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnCancelButtonClick));
                        // The prompt shows whatever text CalculateSaleGold last wrote to the gold
                        // label.
                        UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Locale.Text.s_BagSoldConfirm, script_return_gold_value.text)
                            , btn_list);
                    }
                }
            }
        }
        void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        /// <summary>
        /// Sends the sale for the active tab. grids and return_num are built as parallel lists, so
        /// return_num[i] is the quantity for grids[i]; only the prop tabs send the quantities. On
        /// the equip tab with returned materials, it opens the detail panel instead of selling.
        /// </summary>
        void OnSaleButtonClick(GameObject go)
        {
            List<uint> grids = new List<uint>();
            List<uint> return_num = new List<uint>();
            if (tab_index >= 0)
            {
                ContainerScrollView script_list_view = script_list_scroll_view[tab_index];
                int data_count = script_list_view.GetDataCount();
                for (int i = 0; i < data_count; ++i)
                {
                    object data = script_list_view.GetData(i);
                    if (data is PropItemAdapter)
                    {
                        if (select_props.ContainsKey(data as PropItemAdapter))
                        {
                            grids.Add((data as PropItemAdapter).Info.grid_index);
                            return_num.Add((uint)select_props[data as PropItemAdapter]);
                        }
                    }
                    else if (data is EquipItemAdapter)
                    {
                        if (select_equips.ContainsKey(data as EquipItemAdapter))
                        {
                            grids.Add((data as EquipItemAdapter).Info.grid_index);
                            return_num.Add((uint)select_equips[data as EquipItemAdapter]);
                        }
                    }
                }
                // The switch reads tab_index, so a tab index above 2 sends nothing.
                switch (tab_index)
                {
                    case 0:
                        if (return_materials.Count > 0)
                        {
                            ShowReturnMaterial();
                        }
                        else
                        {
                            // The equip sale sends grid indices only.
                            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.TO_SOLD, grids, false);
                        }
                        break;
                    case 1:
                        // Props and fragments use the same sell message with per-grid quantities.
                        ItemManager.Send_MSG_CS_PropItemOper(PropItemOperType.SELL, grids, 1, return_num);
                        break;
                    case 2:
                        ItemManager.Send_MSG_CS_PropItemOper(PropItemOperType.SELL, grids, 1, return_num);
                        break;
                }
            }
        }
        /// <summary>
        /// Toggles a row's selection: equips with count 1, props with their full stack. The gold is
        /// then recomputed.
        /// </summary>
        public void OnToggleClick(GameObject go)
        {
            SlotItemSelect item_slot = go.GetComponentInParent<SlotItemSelect>();
            if (item_slot != null)
            {
                EquipItemAdapter equip_data_item = item_slot.GridData as EquipItemAdapter;
                if(equip_data_item != null)
                {
                    if (select_equips.ContainsKey(equip_data_item))
                    {
                        select_equips.Remove(equip_data_item);
                    }
                    else
                    {
                        select_equips.Add(equip_data_item, 1);
                    }
                }
                else
                {
                    PropItemAdapter prop_data_item = item_slot.GridData as PropItemAdapter;
                    if (prop_data_item != null)
                    {
                        if (select_props.ContainsKey(prop_data_item))
                        {
                            select_props.Remove(prop_data_item);
                        }
                        else
                        {
                            select_props.Add(prop_data_item, prop_data_item.Info.overlap);
                        }
                    }
                    // Redraws the prop row so it follows the new selection.
                    item_slot.Refresh();
                }
            }
            CalculateSaleGold();
        }
        /// <summary>
        /// Number selector callback. It stores the new quantity only for props that are already
        /// selected, so changing the count on an unselected row does not affect the sale. The gold
        /// is then recomputed.
        /// </summary>
        public void OnSoldChanged(GameObject go)
        {
            SlotItemSelect item_slot = go.GetComponentInParent<SlotItemSelect>();
            if (item_slot != null)
            {
                PropItemAdapter prop_data_item = item_slot.GridData as PropItemAdapter;
                if (prop_data_item != null)
                {
                    if (select_props.ContainsKey(prop_data_item))
                    {
                        select_props[prop_data_item] = item_slot.script_number_selector.SelectValue;
                    }
                }
            }
            CalculateSaleGold();
        }

        void OnFilterButtonClick(GameObject go)
        {
            // The parameter is the tab index set in OnEventSetup.
            int btn_value = (int)UIEventListener.Get(go).parameter;

            // Clicking the current tab does nothing. A real switch clears the popup and all
            // selections before rebuilding.
            if (btn_value >= 0 && tab_index != btn_value)
            {
                tab_index = btn_value;
                selectPopupList.ClearManySelect();
                select_equips.Clear();
                select_props.Clear();
                OnItemUpdate();
            }
        }
        /// <summary>
        /// Maps equip slot types to sort ranks 0 to 5 for SortBagEquip; any other type gets -1.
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
    }
}
