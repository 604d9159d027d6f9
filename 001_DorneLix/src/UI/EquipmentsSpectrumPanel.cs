/*
 * Shows equipment as a scrollable grid in two modes switched by IsPreview. Spectrum mode lists the
 * equipment table, filtered by the quality tab and the type dropdown. Preview mode lists the
 * equipment, fragment and other prop rewards found in an activity's draw pools. Open resolves the
 * activity, clears the cached pool lists and switches to preview. FreshData builds any empty list,
 * cuts the matching records into rows of four and hands them to the scroll view. Tab clicks, both
 * mode buttons and the dropdown all end in FreshData, and selectedEquipTypeIndex holds the
 * dropdown filter between calls.
 */
using System.Collections.Generic;
using DorneLix.Table;
using table;
using UnityEngine;


namespace DorneLix.UI
{
    /// <summary>
    /// 装备图鉴面板
    /// </summary>
    public class EquipmentsSpectrumPanel : Panel
    {
        #region MyRegion

        /// <summary>
        /// Compared in ForeachElementInPreview with the value GetSelectedTab returns for the
        /// preview tabs. Those tabs are registered with 0, 1 and 2 in this order.
        /// </summary>
        public enum SelectItemData
        {
            Equip,
            EquipFrag,
            PropAddPropFlag
        }

        #endregion

        /// <summary>
        /// Prefab fetched in OnEventSetup and cloned into each new scroll element by
        /// EquipElementCallBack.
        /// </summary>
        private GameObject   slot_award_;
        private GameObject   popup_list_temp;
        private PopupListCenter popup_list;
        /// <summary>
        /// Dropdown filter position: 0 keeps every type, and n keeps records whose type is n - 1.
        /// SwitchClick and some tab clicks reset it to 0.
        /// </summary>
        private int selectedEquipTypeIndex;
        /// <summary>
        /// Spectrum-mode tabs, whose IDs 4, 3 and 2 are compared with EquipItemRecord.quality in
        /// ForeachElement.
        /// </summary>
        private TabGroup tab_show_list_spectrum = new TabGroup();
        /// <summary>
        /// Preview-mode tabs choosing the equip, fragment or prop list.
        /// </summary>
        private TabGroup tab_show_list_priview = new TabGroup();
        public GameObject close_btn;
        public GameObject btn_preview;
        public GameObject btn_spetrum;
        public UIToggle[] tabs_equip;
        public UIToggle[] tabs_prop;
        public GameObject obj_tab_equip;
        public GameObject obj_tab_prop;
        public Transform popup_list_hoder;
        public UILabel has_hero_num_detail;
        public UILabel lb_title;
        public ContainerScrollView container_scroll_view;
        public GameObject obj_detail;
        public GameObject slot_item;
        [HideInInspector]
        public bool IsPreview;
        private HeroSpectrumEntrance entrance_                                                              = HeroSpectrumEntrance.SPECTRUM;
        /// <summary>
        /// Filled from the equipment table on the first spectrum refresh and reused after that.
        /// </summary>
        private List<EquipItemRecord> equip_record_list                                                     = new List<EquipItemRecord>();
        /// <summary>
        /// The three preview lists are filled by AddPkgHero from the activity's pools and emptied
        /// by each Open.
        /// </summary>
        private List<EquipItemRecord> draw_equip_record_list                                                = new List<EquipItemRecord>();
        private List<PropItemRecord> draw_equip_frag_record_list                                            = new List<PropItemRecord>();
        private List<PropItemRecord> draw_prop_add_prop_frag_record_list                                    = new List<PropItemRecord>();
        private ActivityAdapter                                                                             activityAdapter;

        /// <summary>
        /// OnEventSetup reads both prefabs back by these same paths, so the two places must stay in
        /// sync.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
        }


        /// <summary>
        /// popup_list is created at the end here. FreshData and SwitchClick use it without a null
        /// check, so this setup must run before either of them.
        /// </summary>
        protected override void OnEventSetup()
        {
            slot_award_     = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
            UIEventListener.Get(close_btn).onClick += go => { Show = false; };
            UIEventListener.Get(btn_preview).onClick += this.SwitchClick;
            UIEventListener.Get(btn_spetrum).onClick += this.SwitchClick;
            container_scroll_view.Init(slot_item, 1f, 0f, 0f);
            // Every new scroll element gets the award slot prefab cloned into it.
            container_scroll_view.InfiniteElementNewCallbackEvent = this.EquipElementCallBack;
            container_scroll_view.SetInfiniteMode();
            // The third argument is the tab ID that ForeachElement compares with record quality.
            // For example, this first tab keeps quality 4.
            tab_show_list_spectrum.AddTab(new TabGroup.Tab(tabs_equip[0].gameObject, OnTabClick, 4));
            tab_show_list_spectrum.AddTab(new TabGroup.Tab(tabs_equip[1].gameObject, OnTabClick, 3));
            tab_show_list_spectrum.AddTab(new TabGroup.Tab(tabs_equip[2].gameObject, OnTabClick, 2));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[0].gameObject, OnTabClick, 0));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[1].gameObject, OnTabClick, 1));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[2].gameObject, OnTabClick, 2));
            ShowPopupList();
        }

        /// <summary>
        /// Instantiates the dropdown once into popup_list_hoder and fills it with seven entries.
        /// Position 0 means all types, and positions 1 to 6 stand for types 0 to 5 in the filter
        /// checks.
        /// </summary>
        void ShowPopupList()
        {
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp,popup_list_hoder,1f,0f,0f).GetComponent<PopupListCenter>();
            }
            if (popup_list!=null)
            {
                List<string> fliter_list = new List<string>();
                fliter_list.Add(StringTable.getValue("D_EQUIP_ALL"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_1"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_2"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_3"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_4"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_5"));
                fliter_list.Add(StringTable.getValue("D_EQUIP_6"));
                // Starts on the first entry at position 0, matching the default of
                // selectedEquipTypeIndex.
                popup_list.InitPopupList(fliter_list.Count <= 0 ? string.Empty : fliter_list[0], PanelObj, 0, fliter_list);
                // FreshData becomes the dropdown callback, so its int parameter serves as the
                // filter position.
                popup_list.refresh = FreshData;
            }
 
        }
        /// <summary>
        /// Each time the panel becomes visible, the spectrum tabs go back to ID 4 and the preview
        /// tabs go back to position 0, the equip list.
        /// </summary>
        protected override void OnVisible()
        {
            tab_show_list_spectrum.SelectTabByID(4);
            tab_show_list_priview.SelectTab(0);
        }

        /// <summary>
        /// An unknown activity ID hides the panel and leaves the cached lists untouched.
        /// </summary>
        public void Open(int activityId)
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            if (activityAdapter == null)
            {
                Show = false;
                return;
            }
            // Emptying these lists makes the next FreshData rebuild them from this activity's
            // pools instead of reusing the previous activity's.
            draw_equip_record_list.Clear();
            draw_equip_frag_record_list.Clear();
            draw_prop_add_prop_frag_record_list.Clear();
            // Set before Show and FreshData so the first draw is already in preview mode.
            IsPreview               = true;
            Show                    = true;
            FreshData();

        }

        /// <summary>
        /// Scans draw_pkg rows keyed (pkgId, 0), (pkgId, 1) and so on, and stops at the first
        /// missing key, so a pool's rows must be numbered from 0 without gaps. Hero rewards and
        /// other award types are skipped. Equip and prop records are added only if Contains finds
        /// them absent, so a record that appears in several rows or pools is listed once.
        /// </summary>
        private void AddPkgHero(int pkgId)
        {
            int i = 0;
            while (i >=0)
            {
                DrawPkgRecord drawPkgRecord = TableManager.Instance.draw_pkg_.GetRecord(TableMetaInfo.DrawPkgMeta.get_map_key(pkgId, i));
                // Incremented before the checks so every continue moves on to the next row.
                i++;
                if (drawPkgRecord==null)
                {
                    break;
                }
                if (drawPkgRecord.award_type == (int)AwardType.AWARD_TYPE_HERO)
                {
                    continue;
                }
                if (drawPkgRecord.award_type == (int)AwardType.AWARD_TYPE_EQUIP_ITEM)
                {
                    EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(drawPkgRecord.award_id);
                    if (record==null||draw_equip_record_list.Contains(record))
                    {
                        continue;
                    }
                    draw_equip_record_list.Add(record);
                    continue;
                }
                if (drawPkgRecord.award_type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                {
                    PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(drawPkgRecord.award_id);
                    if (record!=null)
                    {
                        // Props with type 4 and sub_type 0 go to the fragment list, and every
                        // other prop goes to the prop list. A missing prop record is dropped.
                        if (record.type == 4 && record.sub_type == 0)
                        {
                            if (!draw_equip_frag_record_list.Contains(record))
                            {
                                draw_equip_frag_record_list.Add(record);
                            }
                        }
                        else
                        {
                            if (!draw_prop_add_prop_frag_record_list.Contains(record))
                            {
                                draw_prop_add_prop_frag_record_list.Add(record);
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Rebuilds the scroll content for the current mode, tab and filter. index is the dropdown
        /// position: callers pass selectedEquipTypeIndex to keep the filter or nothing (0) to clear
        /// it.
        /// </summary>
        void FreshData(int index=0)
        {
            if (this.selectedEquipTypeIndex!=index)
            {
                selectedEquipTypeIndex = index;
            }
           
            List<object>  ListDatas = new List<object>();
            // Preview hides the detail area and the equip tabs and shows the prop tabs.
            // btn_spetrum is visible only in preview and btn_preview only in spectrum, and both
            // run SwitchClick.
            obj_detail.SetActive(!IsPreview);
            btn_preview.SetActive(!IsPreview);
            btn_spetrum.SetActive(IsPreview);
            obj_tab_equip.SetActive(!IsPreview);
            obj_tab_prop.SetActive(IsPreview);
            TabGroup.Tab selected_tab;
            int preview_tab = tab_show_list_priview.GetSelectedTab(out selected_tab);
            // The type dropdown shows in spectrum mode and on preview tab 0 only, because
            // fragments and props are never filtered by type.
            popup_list.gameObject.SetActive(!IsPreview || (IsPreview && preview_tab == 0));
            lb_title.text     = IsPreview ? Locale.Text.equipment_preview : Locale.Text.equipment_spectrum_title;
            container_scroll_view.HideAll();
            if (IsPreview)
            {
                // Built only while empty. After that, every refresh reuses these lists until the
                // next Open empties them.
                if (draw_equip_record_list.Count == 0 && activityAdapter != null)
                {
                    AddPkgHero(activityAdapter.DrawConfigRecord.normal_id);
                    AddPkgHero(activityAdapter.DrawConfigRecord.medium_id);
                    AddPkgHero(activityAdapter.DrawConfigRecord.high_id);
                    // new_pkg is scanned only when it is non-negative. For example, -1 leaves just
                    // the three fixed pools.
                    if (activityAdapter.DrawConfigRecord.new_pkg >= 0)
                    {
                        AddPkgHero(activityAdapter.DrawConfigRecord.new_pkg);
                    }
                    // Sorting runs once, right after the build, and later refreshes reuse the
                    // sorted order.
                    draw_equip_record_list.Sort(SortEquipName);
                    draw_equip_frag_record_list.Sort(SortPropName);
                    draw_prop_add_prop_frag_record_list.Sort(SortPropName);
                }
                ForeachElementInPreview(draw_equip_record_list, draw_equip_frag_record_list, draw_prop_add_prop_frag_record_list, ListDatas);

            }
            else
            {
                // The table list is fetched, counted and sorted only while empty, so
                // has_hero_num_detail is written only on that first spectrum refresh.
                if (equip_record_list.Count == 0)
                {
                    equip_record_list = TableManager.Instance.equip_item_.RecordList;
                    has_hero_num_detail.text = SetOwnEquipNum();
                    equip_record_list.Sort(SortEquipName);
                   
                }
                ForeachElement(equip_record_list, ListDatas);
            }
            // ListDatas holds one list per row, each with at most four records.
            container_scroll_view.SetDataList(ListDatas);
        }

        /// <summary>
        /// Picks one of the three preview lists by the selected preview tab and cuts it into rows
        /// of four. Only the equip list applies the tree_index and type filters; the fragment and
        /// prop lists are taken whole. For example, 9 matching equips give rows of 4, 4 and 1.
        /// </summary>
        private void ForeachElementInPreview(List<EquipItemRecord> equip_item_list, List<PropItemRecord> equip_frag_record_list,List<PropItemRecord> prop_add_prop_frag_list, List<object> ListDatas)
        {
            TabGroup.Tab select_tag;
            int selected_tab = tab_show_list_priview.GetSelectedTab(out select_tag);
            if (selected_tab== (int)SelectItemData.Equip)
            {
                List<EquipItemRecord> rows = new List<EquipItemRecord>();
                int rows_num = 0;
                for (int i=0;i<equip_item_list.Count;i++ )
                {
                    // Records with a negative tree_index are left out in both modes.
                    if (equip_item_list[i].tree_index < 0)
                    {
                        continue;
                    }
                    // Filter example: position 3 keeps only records of type 2, and position 0
                    // keeps all records.
                    if (this.selectedEquipTypeIndex != 0 && this.selectedEquipTypeIndex - 1 != equip_item_list[i].type)
                    {
                        continue;
                    }
                    rows.Add(equip_item_list[i]);
                    rows_num++;
                    // A full row is stored and a fresh list is started, so a stored row is never
                    // changed afterwards.
                    if (rows_num == 4)
                    {
                        ListDatas.Add(rows);
                        rows = new List<EquipItemRecord>();
                        rows_num = 0;
                    }
                }

                // Adds the last partial row. With no matches, nothing is added.
                if (rows.Count != 0)
                {
                    ListDatas.Add(rows);
                }
            }
            else if (selected_tab == (int)SelectItemData.EquipFrag)
            {
                // Fragment tab: every record is taken in list order, with no filtering.
                List<PropItemRecord> rows = new List<PropItemRecord>();
                int rows_num              = 0;
                for (int i=0;i<equip_frag_record_list.Count;i++)
                {
                    rows.Add(equip_frag_record_list[i]);
                    rows_num++;
                    if (rows_num == 4)
                    {
                        ListDatas.Add(rows);
                        rows     = new List<PropItemRecord>();
                        rows_num = 0;
                    }
                }

                if (rows.Count != 0)
                {
                    ListDatas.Add(rows);
                }
            }
            else
            {
                // Any other tab value falls through to the prop list.
                List<PropItemRecord> rows =  new List<PropItemRecord>();
                int rows_num              = 0;
                for (int i = 0; i < prop_add_prop_frag_list.Count; i++)
                {
                    rows.Add(prop_add_prop_frag_list[i]);
                    rows_num++;
                    if (rows_num == 4)
                    {
                        ListDatas.Add(rows);
                        rows     = new List<PropItemRecord>();
                        rows_num = 0;
                    }
                }
                if (rows.Count != 0)
                {
                    ListDatas.Add(rows);
                }
            }
        }

        /// <summary>
        /// Spectrum-mode counterpart of the preview equip branch, with one extra filter: a record's
        /// quality must equal the selected spectrum tab ID (4, 3 or 2).
        /// </summary>
        void ForeachElement(List<EquipItemRecord> recordList,List<object> ListDatas)
        {
            TabGroup.Tab select_tag;
            int star_                             = tab_show_list_spectrum.GetSelectedTabID(out select_tag);
            List<EquipItemRecord> rows            = new List<EquipItemRecord>();
            int row_num                           = 0;
            for (int i = 0; i < recordList.Count; i++)
            {
                if (recordList[i].tree_index < 0)
                {
                    continue;
                }
                if (star_ != recordList[i].quality)
                {
                    continue;
                }
                if (this.selectedEquipTypeIndex != 0 && this.selectedEquipTypeIndex - 1 != recordList[i].type)
                {
                    continue;
                }
                rows.Add(recordList[i]);
                row_num++;
                if (row_num == 4)
                {
                    ListDatas.Add(rows);
                    rows    = new List<EquipItemRecord>();
                    row_num = 0;
                }

            }
            if (rows.Count != 0)
            {
                ListDatas.Add(rows);
            }
        }
        /// <summary>
        /// Shared by both mode buttons. It flips the mode, moves the dropdown back to its first
        /// entry and clears the type filter before redrawing, so a type filter never carries across
        /// modes; the selected tabs are kept.
        /// </summary>
        void SwitchClick(GameObject go)
        {
            IsPreview = !IsPreview;
            popup_list.InitSelectedPosition();
            selectedEquipTypeIndex = 0;
            FreshData();
        }

        /// <summary>
        /// In spectrum mode and on the preview equip tab, the current type filter is kept. Moving
        /// to the fragment or prop tab resets the dropdown and the filter to 0, because the
        /// dropdown is hidden on those tabs.
        /// </summary>
        void OnTabClick(GameObject go)
        {
            if (!IsPreview)
            {
                FreshData(selectedEquipTypeIndex);
                return;
            }
            TabGroup.Tab select_tag;
            int selected_tab = tab_show_list_priview.GetSelectedTab(out select_tag);
            if (selected_tab==0)
            {
                FreshData(selectedEquipTypeIndex);
            }
            else
            {
                popup_list.InitSelectedPosition();
                FreshData();
            }
            
        }
        /// <summary>
        /// Counts records whose tree_index is not -1 as the total and those whose tree is active
        /// for the user as owned, then formats both numbers with s_NeedValue. For example, 12
        /// active out of 40 passes 12 and 40.
        /// </summary>
        string SetOwnEquipNum()
        {
            int has_hero_num = 0;
            int total_num = 0;
            for (int i=0;i<equip_record_list.Count;i++)
            {
                if (equip_record_list[i].tree_index != -1)
                {
                    if (UserManager.Instance.IsEquipTreeActive(equip_record_list[i].tree_index))
                    {
                        has_hero_num++;
                    }
                    total_num++;
                }
            }
            return string.Format(Locale.Text.s_NeedValue, has_hero_num, total_num);
        }

        /// <summary>
        /// 装备排序 根据品阶排序,品阶相等则按照品质排序,品质相等则按id排序
        /// </summary>
        /// <param name="data_a"></param>
        /// <param name="data_b"></param>
        /// <returns></returns>
        int SortEquipName(EquipItemRecord data_a,EquipItemRecord data_b)
        {
            // Compares the string keys built by SetEquipName, so the list follows the order of the
            // key text.
            string a = SetEquipName(data_a);
            string b = SetEquipName(data_b);
            return string.Compare(a, b);
        }

        /// <summary>
        /// 碎片排序(首先按品质排序,然后碎片在前,再按id排序)
        /// </summary>
        /// <param name="data_a"></param>
        /// <param name="data_b"></param>
        /// <returns></returns>
        int SortPropName(PropItemRecord data_a, PropItemRecord data_b)
        {
            // Compares the string keys built by SetPropName.
            string a = SetPropName(data_a);
            string b = SetPropName(data_b);
            return string.Compare(a, b);
        }

        /// <summary>
        /// Key is 9 - quality, then 100 - quality_level padded to three digits, then the id, so
        /// higher quality and then higher quality_level sort first. Example: quality 5,
        /// quality_level 20 and id 301 give "4" + "080" + "301" = "4080301". This order holds while
        /// 9 - quality stays one digit and quality_level is at most 100.
        /// </summary>
        string SetEquipName(EquipItemRecord record)
        {
           
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(9-record.quality);
            sb.Append((100 - record.quality_level).ToString("D3"));
            sb.Append(record.id);
            return sb.ToString();
        }

        /// <summary>
        /// Key is 9 - quality, then 0 for type 4 and 1 for other types, then the id, so within one
        /// quality, type-4 props come first. Example: quality 3, type 4 and id 55 give "6055".
        /// </summary>
        string SetPropName(PropItemRecord record)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(9-record.quality);
            sb.Append(record.type == 4 ? 0 : 1);
            sb.Append(record.id);
            return sb.ToString();
        }

        /// <summary>
        /// Elements that are not an EquipmentsSpectrumItem are ignored; the others get the award
        /// slot prefab cloned in.
        /// </summary>
        void EquipElementCallBack(ContainerElementTypeBase element)
        {
            EquipmentsSpectrumItem item = element as EquipmentsSpectrumItem;
            if (item != null)
            {
                item.CloneAwardItem(slot_award_);
            }
        }
    }
}
