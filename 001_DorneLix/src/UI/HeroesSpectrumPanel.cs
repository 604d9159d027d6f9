/*
 * Shows heroes as a scrollable grid in two modes switched by IsPreview: spectrum mode covers the
 * hero table, and preview mode covers the heroes in an activity's draw pools. Both modes filter by
 * the selected star tab and the occupation dropdown and cut the matches into rows of four for the
 * scroll view. New scroll elements get a hero square through HeroElementCallBack. Open, both
 * switch buttons, tab clicks and the dropdown all route to FreshData, and selectedOccupationIndex
 * keeps the dropdown filter between calls.
 */
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;
using UnityEngine;

namespace DorneLix.UI
{

    /// <summary>
    /// 英雄图鉴panel 图鉴界面和预览界面用this.isPreview区分
    /// </summary>
    public class HeroesSpectrumPanel : Panel
    {
        public GameObject close_btn;
        public GameObject btn_switch;
        public GameObject btn_spetrum;
        public UIToggle[] tabs;
        public Transform popup_list_hoer;
        public UILabel has_hero_num_detail;
        public UILabel lb_title;
        public UILabel lb_rise_up;
        public ContainerScrollView container_scroll_view;
        public GameObject obj_rise_up;
        public GameObject obj_detail;
        public GameObject slot_item;
        /// <summary>
        /// 是否是预览对象
        /// </summary>
        [HideInInspector]
        public bool IsPreview;
        private GameObject   slot_hero_;  //格子
        private GameObject   popup_list_temp; //下拉菜单模板
        private PopupListCenter popup_list; //下拉列表的管理对象
        private int selectedOccupationIndex; //当前选中的职业列表
        /// <summary>
        /// Star tabs. Their IDs 3, 2 and 1 are compared with star_initial, and the selected ID plus
        /// one is shown in lb_rise_up.
        /// </summary>
        private TabGroup tab_show_list_                                                           = new TabGroup();
        private HeroSpectrumEntrance entrance_                                                    = HeroSpectrumEntrance.SPECTRUM;
        private List<HeroRecord> hero_record_list                                                 = new List<HeroRecord>();          //英雄图鉴是根据表格中可招募的进行排序展示
        private List<HeroRecord> draw_hero_record_list                                            = new List<HeroRecord>();          //英雄图鉴是根据招募的卡池进行排序展示
        private ActivityAdapter                                                                             activityAdapter;
        /// <summary>
        /// OnEventSetup reads back both paths, so they must match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
        }


        /// <summary>
        /// popup_list is built at the end here. FreshData and SwitchClick use it without a null
        /// check, so this setup must run before either of them.
        /// </summary>
        protected override void OnEventSetup()
        {
            slot_hero_      = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
            UIEventListener.Get(close_btn).onClick += (GameObject go) => { Show = false; }; //关闭界面
            UIEventListener.Get(btn_switch).onClick += this.SwitchClick;                  //预览界面和图鉴界面切换
            UIEventListener.Get(btn_spetrum).onClick += this.SwitchClick;                  //预览界面和图鉴界面切换
            container_scroll_view.Init(slot_item, 1f, 0f, 0f);
            container_scroll_view.InfiniteElementNewCallbackEvent = this.HeroElementCallBack;
            container_scroll_view.SetInfiniteMode();
            // Tab IDs are star values; this first tab selects heroes with star_initial 3.
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[0].gameObject, OnTabClick, 3));
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[1].gameObject, OnTabClick, 2));
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[2].gameObject, OnTabClick, 1));
            ShowPopupList();
        }
        /// <summary>
        /// Each time the panel becomes visible, the star filter returns to ID 3, the first tab.
        /// </summary>
        protected override void OnVisible()
        {
            tab_show_list_.SelectTabByID(3);
        }
        #region 展示list和预览list

        /// <summary>
        /// Creates the dropdown once and fills it with seven entries. Position 0 means all
        /// occupations, and position n keeps occupation n - 1.
        /// </summary>
        void ShowPopupList()
        {
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, popup_list_hoer, 1f, 0f, 0f).GetComponent<PopupListCenter>();
            }
            if (popup_list != null)
            {
                List<string> fliter_list = new List<string>();                                                              
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_ALL"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_1"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_2"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_3"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_4"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_5"));
                fliter_list.Add(StringTable.getValue("D_OCCUPATION_6"));
                popup_list.InitPopupList(fliter_list.Count <= 0 ? string.Empty : fliter_list[0], PanelObj, 0, fliter_list);
                // Assigning FreshData here makes its int parameter the dropdown position.
                popup_list.refresh = FreshData;
            }
        }

        #endregion

        /// <summary>
        /// An unknown activity hides the panel. Otherwise the pool list is emptied, so the next
        /// FreshData rebuilds it for this activity, and the panel opens in preview mode.
        /// </summary>
        public void Open(int activityId)
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            if (activityAdapter == null)
            {
                Show = false;

                return;
            }
            draw_hero_record_list.Clear();
            this.entrance_                = HeroSpectrumEntrance.HONOR;
            IsPreview                     = true;
            Show                          = true;
            FreshData();
        }

        /// <summary>
        /// Walks draw_pkg rows (pkgId, 0), (pkgId, 1) and so on until the first missing key. It
        /// keeps each distinct hero record whose award_type is 6 and skips other award types and
        /// missing hero records.
        /// </summary>
        private void AddPkgHero(int pkgId)
        {
            int i = 0;
            while (i >= 0)
            {
                DrawPkgRecord drawPkgRecord = TableManager.Instance.draw_pkg_.GetRecord(DrawPkgMeta.get_map_key(pkgId, i));
                // Incremented before the checks so each continue reads the next row.
                i++;
                if (drawPkgRecord == null)
                {
                    break;
                }
                if (drawPkgRecord.award_type != 6)
                {
                    continue;
                }
                HeroRecord record = TableManager.Instance.hero_.GetRecord(drawPkgRecord.award_id);
                if (record==null)
                {
                    continue;
                }
                if (!draw_hero_record_list.Contains(record))
                {
                    draw_hero_record_list.Add(record);
                }
            }
        }

        /// <summary>
        /// index is the dropdown position. Tab clicks pass selectedOccupationIndex to keep the
        /// filter, and SwitchClick passes nothing, which means 0.
        /// </summary>
        void FreshData(int index=0)
        {
            if (selectedOccupationIndex != index)
            {
                selectedOccupationIndex = index;
            }
            TabGroup.Tab select_tag;
            int star_                             = tab_show_list_.GetSelectedTabID(out select_tag);
            List<object> ListDatas                = new List<object>();
            // Preview hides the rise-up and detail areas. btn_switch shows only in spectrum mode
            // and btn_spetrum only in preview, and both run SwitchClick.
            obj_rise_up.SetActive(!IsPreview);
            obj_detail.SetActive(!IsPreview);
            btn_switch.SetActive(!IsPreview);
            btn_spetrum.SetActive(IsPreview);
            // Shows the tab ID plus one; for example, tab ID 3 shows 4.
            lb_rise_up.text = (star_ + 1).ToString();
            lb_title.text     = IsPreview ? Locale.Text.hero_spectrum_preview : Locale.Text.hero_spectrum_title;
            container_scroll_view.HideAll();
            if (IsPreview)
            {
                // Reads only the normal, medium and high pools, never new_pkg. Built once per Open and left
                // unsorted, in pool order.
                if (draw_hero_record_list.Count == 0 && activityAdapter != null)
                {
                    //英雄图鉴只筛选出英雄卡池中的英雄,碎片类型不做预览
                    AddPkgHero(activityAdapter.DrawConfigRecord.normal_id);
                    AddPkgHero(activityAdapter.DrawConfigRecord.medium_id);
                    AddPkgHero(activityAdapter.DrawConfigRecord.high_id);                     
                }
                ForeachElement(draw_hero_record_list, star_, ListDatas);
            }
            else
            {
                // The table list is fetched and sorted once, while the owned count below is
                // recomputed on every spectrum refresh.
                if (hero_record_list.Count == 0)
                {
                    hero_record_list = TableManager.Instance.hero_.RecordList;
                    hero_record_list.Sort(SortName);
                }
                has_hero_num_detail.text = SetOwnHeroNum();
                ForeachElement(hero_record_list, star_, ListDatas);
            }
            // ListDatas holds one list per row, each with up to four records.
            container_scroll_view.SetDataList(ListDatas);
        }

        /// <summary>
        /// Keeps records with nonzero can_output, a non-negative tree_index, a star_initial equal
        /// to the tab ID and a matching occupation, in list order. For the occupation, position 0
        /// keeps all and position 2 keeps occupation 1. Matches go into ListDatas in rows of four,
        /// so 6 matches give rows of 4 and 2.
        /// </summary>
        void ForeachElement(List<HeroRecord>recordList,int star_, List<object>ListDatas)
        {
            
            List<HeroRecord> rows                 = new List<HeroRecord>();
            int row_num                           = 0;
            for (int i = 0; i < recordList.Count; i++)
            {
                if (recordList[i].can_output == 0)
                {
                    continue;
                }
                if (recordList[i].tree_index<0)
                {
                    continue;
                }
                if (star_ != recordList[i].star_initial)
                {
                    continue;
                }
                if (this.selectedOccupationIndex != 0 && this.selectedOccupationIndex - 1 != recordList[i].occupation)
                {
                    continue;
                }
                rows.Add(recordList[i]);
                row_num++;
                // A full row is stored and a new list is started, so a stored row is not changed
                // afterwards.
                if (row_num==4)
                {
                    ListDatas.Add(rows);
                    rows = new List<HeroRecord>();
                    row_num = 0;
                }

            }
            if (rows.Count!=0)
            {
                ListDatas.Add(rows);
            }
        }
        /// <summary>
        /// Flips the mode, moves the dropdown back to its first entry and clears the occupation
        /// filter before redrawing, so no occupation filter carries across modes.
        /// </summary>
        void SwitchClick(GameObject go)
        {
            IsPreview = !IsPreview;
            tab_show_list_.SelectTabByID(4);
            popup_list.InitSelectedPosition();
            selectedOccupationIndex = 0;
            FreshData();
        }

        /// <summary>
        /// Star tab changes keep the current occupation filter.
        /// </summary>
        void OnTabClick(GameObject go)
        {
            FreshData(selectedOccupationIndex);
        }

        /// <summary>
        /// The total counts records whose tree_index is not -1, and the owned count covers those
        /// whose hero tree is active for the user. Both numbers go into s_NeedValue.
        /// </summary>
        string SetOwnHeroNum()
        {
            int has_hero_num = 0;
            int total_num    = 0;
            for (int i=0;i<hero_record_list.Count;i++)
            {
                if (hero_record_list[i].tree_index != -1)
                {
                    if (UserManager.Instance.IsHeroTreeActive(hero_record_list[i].tree_index))
                    {
                        has_hero_num++;
                    }
                    total_num++;
                }
            }
            return string.Format(Locale.Text.s_NeedValue, has_hero_num, total_num);
        }

        int SortName(HeroRecord data_a, HeroRecord data_b)
        {
            string a = SetName(data_a);
            string b = SetName(data_b);
            return string.Compare(a, b);
        }

        /// <summary>
        /// Key is 10 - star_max, then 100 - aptitude, then the id padded to three digits, so higher
        /// star_max sorts first. Example: star_max 5, aptitude 13 and id 7 give "5" + "87" + "007"
        /// = "587007". The aptitude part keeps two digits only for aptitude 1 to 90.
        /// </summary>
        string SetName(HeroRecord record)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(10-record.star_max);
            sb.Append(100 -record.aptitude );
            sb.Append(record.id.ToString("D3"));
            return sb.ToString();
        }

        /// <summary>
        /// Elements that are not a HeroSpectrumItem are ignored; each new item gets its hero
        /// squares cloned from slot_hero_.
        /// </summary>
        void HeroElementCallBack(ContainerElementTypeBase element)
        {
            HeroSpectrumItem item = element as HeroSpectrumItem;
            if (item != null)
            {
                item.CloneAwardItem(slot_hero_);
            }
        }
    }
}
