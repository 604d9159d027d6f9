/*
 * Drives the VIP detail panel and its mall entry. Open refreshes the level strip, progress slider
 * and privilege list from the player's vip level. It then fills whichever tab is selected: the
 * daily welfare package, paged over fixed award slots, or the mall entry for the privilege level
 * being browsed. The privilege arrows move that level between 1 and the top table level, and
 * re-rendering the privileges also refreshes the mall while its tab is on. VipMallItem needs
 * BindData before ShowData: the first caches purchase counts and hooks the buy button, and the
 * second sets the record and prop that the buy handlers read.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using table;

namespace DorneLix.UI
{
    public class VipDetailPanel : Panel
    {
        public GameObject closeBtn;
        public UISlider slider;
        public UICommon.UserVIPLevel[] vip_levels_;
        public UISprite[] vip_red_envelope;
        public GameObject red_envelope;
        public UILabel need_diamond_num;
        public UICommon.UserVIPLevel vip_to_level;
        public UILabel vip_top_detail;
        public GameObject recharge;
        public GameObject[] vip_privilege_btns;
        public UILabel privilege_level;
        public ContainerScrollView privilege_contrainer_scroll_view;
        public GameObject vip_privilege_item;

        /// <summary>
        /// First vip level of the level strip, set by ShowSliderValue to a multiple of three or
        /// three below one. OpenRedPackage adds envelope slot numbers to it.
        /// </summary>
        int start_vip_level = 0;
        int hero_vip_level = 0;
        /// <summary>
        /// Level whose privileges are listed, kept between 1 and vip_level_max. It also picks the
        /// record that RefreshVipMall shows.
        /// </summary>
        int now_privilege_level = 0;
        int vip_level_max = 0;


        public UIToggle[] tabs;
        public UIGrid tabs_grid;
        //默认进入时vip特权和VIP商城切换

        public GameObject welfare_red;//vip福利红点
        public GameObject[] vip_welfare_btns;
        public GameObject get_welfare_btn;//领取按钮
        public GameObject get_welfare_btn_red;//领取按钮红点
        public Transform[] tf_vip_welfare_pos;
        public UILabel[] lb_item_names;
        private int current_welfare_page = 1;//当前vip福利显示页码

        public VipMallItem vip_mall_item;//VIP商城条目

        private List<GridAward> vip_welfare_items;
        private GameObject gridAwardTemplate;

        /// <summary>
        /// Highest level at or below start_vip_level whose red-packet flag is false, found by
        /// ShowSliderValue and opened by envelope slot 0.
        /// </summary>
        private int not_get_vip_level = 0;//玩家还未领取过到达的最高vip等级

        private List<VipStoreRecord> vip_stores;//所有vip商城条目列表

        /// <summary>
        /// Set by RefreshWelfare to the award count divided by the slot count, rounded up, or 0 for
        /// an empty package. It bounds the right welfare arrow.
        /// </summary>
        private int all_welface_page = 0;//所有vip福利翻页的总页数

        protected override void OnLoadRes()
        {
            // Registers the prefab so that OnEventSetup can fetch it with GetLoadRes.
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            vip_privilege_item.SetActive(false);
            // The template is hidden so the scroll view clones a hidden row.
            privilege_contrainer_scroll_view.Init(vip_privilege_item, 1f, 0f, 0f);

            UIEventListener.Get(closeBtn).onClick = (go) =>
            {
                Show = false;
            };
            UIEventListener.Get(recharge).onClick += OnRechargeClick;

            // Index 0 of each button array is the left arrow and index 1 the right arrow.
            UIEventListener.Get(vip_privilege_btns[0]).onClick+= OnLeftPrivilegeClick;
            UIEventListener.Get(vip_privilege_btns[1]).onClick += OnRightPrivilegeClick;

            UIEventListener.Get(vip_welfare_btns[0]).onClick += OnLeftWelfareClick;
            UIEventListener.Get(vip_welfare_btns[1]).onClick += OnRightWelfareClick;
            UIEventListener.Get(get_welfare_btn).onClick += OnGetWelfareClick;

            // Envelope slots 0 to 3 map to OpenRedPackage(0) to (3), so vip_red_envelope must have
            // at least four entries.
            UIEventListener.Get(vip_red_envelope[0].gameObject).onClick += OnGetRedPackage0Click;
            UIEventListener.Get(vip_red_envelope[1].gameObject).onClick += OnGetRedPackage1Click;
            UIEventListener.Get(vip_red_envelope[2].gameObject).onClick += OnGetRedPackage2Click;
            UIEventListener.Get(vip_red_envelope[3].gameObject).onClick += OnGetRedPackage3Click;

            UIEventListener.Get(tabs[0].gameObject).onClick += OnWelfareClick;
            UIEventListener.Get(tabs[1].gameObject).onClick += OnMallClick;

            // Both toggles share one fresh group value, so selecting one clears the other. Tab 1,
            // which refreshes the mall, starts selected.
            tabs[0].group = Panel.GenTabGroupValue();
            tabs[1].group = tabs[0].group;
            tabs[1].value = true;

            tabs_grid.repositionNow = true;
            tabs_grid.Reposition();

            vip_welfare_items = new List<GridAward>();
            // Creates one GridAward per welfare slot position. RefreshWelfare indexes
            // lb_item_names in step with this list, so it needs at least as many labels.
            for (int i = 0; i < tf_vip_welfare_pos.Length; i++) 
            {
                GameObject award_item = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_vip_welfare_pos[i]);
                vip_welfare_items.Add(award_item.GetComponent<GridAward>());
            }
            vip_stores = TableManager.Instance.vip_store_.RecordList;
            List<VipLevelRecord> vip_levels = TableManager.Instance.vip_level_.RecordList;
            // One less than the number of vip_level rows. The privilege arrows, the level strip
            // and the slider use it as the top level.
            vip_level_max = vip_levels.Count - 1;

            // The tab's red dot is set once here and updated again on each RefreshWelfare.
            welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());
        }

        #region 领取vip红包相关逻辑处理

        //领取vip红包0
        private void OnGetRedPackage0Click(GameObject go)
        {
            OpenRedPackage(0);
        }
        //领取vip红包1
        private void OnGetRedPackage1Click(GameObject go)
        {
            OpenRedPackage(1);
        }
        //领取vip红包2
        private void OnGetRedPackage2Click(GameObject go)
        {
            OpenRedPackage(2);
        }
        //领取vip红包3
        private void OnGetRedPackage3Click(GameObject go)
        {
            OpenRedPackage(3);
        }

        //打开选择红包
        private void OpenRedPackage(int num)
        {
            // The gift panel is fetched asynchronously, so the callback reads not_get_vip_level
            // and start_vip_level when it runs, not when the envelope was clicked. Slot 0 opens
            // the stored unclaimed level. Other slots open start_vip_level plus the slot number,
            // e.g. start 6 and slot 2 open level 8.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GiveRedPackagePanel>((p) =>
            {
                if (num == 0)
                {
                    ((GiveRedPackagePanel)p).Open(UserManager.Instance.GetVipAdditionTimes(VIPIDType.RedPocket, not_get_vip_level), not_get_vip_level, eRedPackageType.vip);
                }
                else
                {
                    ((GiveRedPackagePanel)p).Open(UserManager.Instance.GetVipAdditionTimes(VIPIDType.RedPocket, start_vip_level + num), start_vip_level + num, eRedPackageType.vip);
                } 
            }));
        }

        #endregion

        //领取vip福利按钮
        private void OnGetWelfareClick(GameObject go)
        {
            // Non-VIP players get a notice first, then the already-claimed state is checked. The
            // claim is sent only when both checks pass.
            if (UserManager.Instance.DynamicInfo.vip_level <= 0)
            {
                UIManager.Instance.Notice(Locale.Text.vip_dailya_award);
                return;
            }
            if (VipManager.Instance.is_vip_daily_award == true)
            {
                UIManager.Instance.Notice(Locale.Text.vip_daily_award_already_get);
                return;
            }
            VipManager.Instance.Send_MSG_CS_VipGetDailyAward();
        }
        //点击充值
        private void OnRechargeClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }

        //vip特权左箭头
        private void OnLeftPrivilegeClick(GameObject go)
        {
            // Stops at 1, so level 0 privileges are never listed.
            if (now_privilege_level > 1)
            {
                now_privilege_level--;
                ShowVipPrivilege(now_privilege_level);
            }
        }

        private void OnWelfareClick(GameObject go)
        {
            RefreshWelfare();
        }
        private void OnMallClick(GameObject go)
        {
            RefreshVipMall();
        }

        //vip特权右箭头
        private void OnRightPrivilegeClick(GameObject go)
        {
            // Stops at vip_level_max, the last vip_level row.
            if (now_privilege_level < vip_level_max)
            {
                now_privilege_level++;
                ShowVipPrivilege(now_privilege_level);
            }
        }

        //vip福利翻页，左箭头
        private void OnLeftWelfareClick(GameObject go)
        {
            // Pages are numbered from 1.
            if (current_welfare_page>1)
            {
                current_welfare_page--;
                RefreshWelfare();
            }
        }

        //vip福利翻页，右箭头
        private void OnRightWelfareClick(GameObject go)
        {
            // all_welface_page is 0 until RefreshWelfare finds a package, so the right arrow does
            // nothing before that.
            if (current_welfare_page< all_welface_page)
            {
                current_welfare_page++;
                RefreshWelfare();
            }
        }

        public void Open()
        {
            // The panel is shown first, then its content is refreshed.
            Show = true;

            RefreshVipDate();
            if (tabs[0].value)
            {
                RefreshWelfare();
            }
            else
            {
                RefreshVipMall();
            }
        }

        //刷新vip显示数据
        public void RefreshVipDate()
        {
            hero_vip_level = UserManager.Instance.DynamicInfo.vip_level;

            // A player at level 0 is treated as level 1. The privilege list is rebuilt only when
            // this level differs from the one shown. Each refresh returns the browsed level to the
            // player's own level.
            int vip_level = hero_vip_level <= 0 ? 1 : hero_vip_level;
            if (now_privilege_level != vip_level)
            {
                now_privilege_level = vip_level;
                ShowVipPrivilege(now_privilege_level);
            }

            ShowSliderValue();
        }

        //vip显示值
        public void ShowSliderValue()
        {
            start_vip_level = 0;
            hero_vip_level = UserManager.Instance.DynamicInfo.vip_level;
            // Rounds the player level down to a multiple of three, e.g. 7 gives 6, so the strip
            // shows 6, 7, 8, 9. At a top level that is itself a multiple of three, the start steps
            // back three, e.g. max 9 and level 9 give 9, then 6. That keeps the player in the last
            // slot rather than alone in the first.
            start_vip_level = hero_vip_level / 3 * 3;
            if (hero_vip_level % 3 == 0 && hero_vip_level == vip_level_max && vip_level_max != 0)
            {
                start_vip_level -= 3; 
            }

            // Slots past vip_level_max are drawn blank and skip the envelope logic.
            for (int i = 0; i < vip_levels_.Length; i++ )
            {
                if (i + start_vip_level <= vip_level_max)
                {
                    vip_levels_[i].ShowVipLevel(i + start_vip_level);
                }
                else
                {
                    vip_levels_[i].ShowVipLevel(0, false);
                    continue;
                }

                // Slot 0 searches down from start_vip_level for the nearest level whose flag in
                // vip_redpacket_award_flags is false, and stores it in not_get_vip_level. Its
                // envelope shows when that level's red-pocket count is at least 0. If no level
                // qualifies, the envelope stays hidden and not_get_vip_level keeps its previous
                // value.
                if (i == 0)
                {
                    vip_red_envelope[i].gameObject.SetActive(false);
                    for (int t = start_vip_level; t >= 0; t--)
                    {
                        if (VipManager.Instance.vip_redpacket_award_flags.Count > t && VipManager.Instance.vip_redpacket_award_flags[t] == false)
                        {
                            not_get_vip_level = t;
                            if (UserManager.Instance.GetVipAdditionTimes(VIPIDType.RedPocket, not_get_vip_level) >= 0)
                            {
                                vip_red_envelope[i].gameObject.SetActive(true);
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // Other slots show an envelope only for levels the player has reached that
                    // have a flag entry and a red-pocket count above -1. The envelope is shown
                    // while that flag is false.
                    vip_red_envelope[i].gameObject.SetActive(false);
                    if (i + start_vip_level <= hero_vip_level)
                    {
                        if (i + start_vip_level + 1 <= VipManager.Instance.vip_redpacket_award_flags.Count && UserManager.Instance.GetVipAdditionTimes(VIPIDType.RedPocket, i + start_vip_level) > -1)
                        {
                            vip_red_envelope[i].gameObject.SetActive(!VipManager.Instance.vip_redpacket_award_flags[i + start_vip_level]);
                        }
                    }
                }
            }

            // Sets the browsed level to the player's level, at least 1, the same value
            // RefreshVipDate uses.
            now_privilege_level = hero_vip_level <= 0 ? 1 : hero_vip_level;

            // At the top level the slider counts whole levels only, one third of the bar per
            // level. For example, level 9 from start 6 gives 3 * 0.333 = 0.999. The diamond target
            // is swapped for the top-level text.
            if (hero_vip_level >= vip_level_max)
            {
                slider.value = (hero_vip_level - start_vip_level) * 0.333f;
                need_diamond_num.gameObject.SetActive(false);
                vip_top_detail.gameObject.SetActive(true);
            } 
            else if (now_privilege_level < vip_level_max)
            {
                VipLevelRecord record = TableManager.Instance.vip_level_.GetRecord(hero_vip_level);
                VipLevelRecord record_next_level = TableManager.Instance.vip_level_.GetRecord(hero_vip_level + 1);
                if (record_next_level != null && record != null)
                {
                    // add is the fraction of the way from the current level's threshold to the
                    // next. Thresholds are total_rmb * 10, compared with total_charge_diamond, and
                    // the 0.001 factors cancel. For example, thresholds 1000 and 3000 with 1500
                    // charged give 0.25. At level 7 from start 6, (0.25 + 1) * 0.333 is about
                    // 0.416, which rounds to 0.42.
                    float add = (((long)UserManager.Instance.DynamicInfo.total_charge_diamond - record.total_rmb * 10) * 0.001f) / ((record_next_level.total_rmb - record.total_rmb) * 10 * 0.001f);
                    
                    slider.value = (float)System.Math.Round((add + hero_vip_level - start_vip_level) * 0.333f,2);
                    need_diamond_num.gameObject.SetActive(true);
                    vip_top_detail.gameObject.SetActive(false);
                    // Diamonds still needed for the next level, e.g. 3000 - 1500 = 1500 in the
                    // example above.
                    need_diamond_num.text = (record_next_level.total_rmb * 10 - UserManager.Instance.DynamicInfo.total_charge_diamond).ToString(); 
                    vip_to_level.ShowVipLevel(hero_vip_level + 1, false);
                }
            }
        }
        private void ShowVipPrivilege(int vip_level )
        {
            privilege_level.text= string.Format(Locale.Text.vip_privilege, vip_level);
            privilege_contrainer_scroll_view.HideAll();
            List<VipAdditionRecord> vipadditions = TableManager.Instance.vip_addition_.RecordList;
            for (int i = 0; i < vipadditions.Count; i++)
            {
                // Lists only addition rows that have an entry for this level with show == 1.
                // Elements are keyed by table index, so a row's element is reused when the level
                // changes.
                if (vipadditions[i].vip.Count - 1 >= vip_level && vipadditions[i].vip[vip_level].show == 1)
                {
                    VipPrivilegeItem item = privilege_contrainer_scroll_view.GetElement<VipPrivilegeItem>(i.ToString());
                    if (item == null)
                    {
                        item = privilege_contrainer_scroll_view.NewElement<VipPrivilegeItem>(i.ToString());
                    }
                    if (item != null)
                    {
                        item.vip_level = vip_level;
                        item.BindData(vipadditions[i]);
                        // Zero-pads the sort id so that names below 100 compare as strings in
                        // numeric order, e.g. 5 becomes "05" and comes before "12".
                        item.name = string.Format("{0:D2}", vipadditions[i].sort_id);
                    }
                }
            }
            privilege_contrainer_scroll_view.Reposition(true, true);

            // The mall entry follows now_privilege_level, so it is redrawn whenever the browsed
            // level changes while that tab is on.
            if (tabs[1].value)
            {
                RefreshVipMall();
            }
        }

        //刷新vip福利
        public void RefreshWelfare()
        {
            welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());
            get_welfare_btn_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());

            int random_id = 0;
            //hero_vip_level 玩家当前vip等级
            random_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.RandomPackageID, hero_vip_level);
            if (hero_vip_level == 0)
            {
                random_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.RandomPackageID, 1);
            }

            RandomPackageAwardRecord record = TableManager.Instance.random_package_award_.GetRecord(random_id);
            if (record != null)
            {
                all_welface_page = 0;
                int all_welface_column = record.item_award.Count;
                // Page count is the award count divided by the slot count, rounded up. With 3
                // slots, 7 awards give 3 pages, 6 give 2, and none give 0.
                if (all_welface_column % tf_vip_welfare_pos.Length == 0 && all_welface_column != 0)
                {
                    all_welface_page = all_welface_column / tf_vip_welfare_pos.Length;
                }
                else if(all_welface_column % tf_vip_welfare_pos.Length != 0)
                {
                    all_welface_page = all_welface_column / tf_vip_welfare_pos.Length + 1;
                }
                for (int i = 0; i < vip_welfare_items.Count; ++i)
                {
                    GridAward gridAward = vip_welfare_items[i];
                    // Slot i on page p shows award slots * (p - 1) + i, so page 2 with 3 slots
                    // shows awards 3, 4, 5. Slots past the end are bound to type -1, and their
                    // name labels are hidden.
                    int item_num = tf_vip_welfare_pos.Length * (current_welfare_page - 1) + i;
                    if ( item_num < all_welface_column)
                    {
                        RandomPackageAwardStruct.Item_award itemAward = record.item_award[tf_vip_welfare_pos.Length * (current_welfare_page - 1)+i];
                        if (itemAward != null)
                        {
                            gridAward.BindData(new GridAward.AwardInfo(itemAward.type, itemAward.id, itemAward.num));
                            lb_item_names[i].text = UICommon.GetAwardName(itemAward.type, itemAward.id);
                            lb_item_names[i].gameObject.SetActive(true);
                            UICommon.SetName(gridAward, lb_item_names[i]);
                        }
                    }
                    else
                    {
                        gridAward.BindData(new GridAward.AwardInfo(-1, 0, 0));
                        lb_item_names[i].gameObject.SetActive(false);
                    }
                  
                }

            }

            // An already-claimed reward grays out and disables the claim button.
            if (VipManager.Instance.is_vip_daily_award == true)
            {
                get_welfare_btn.GetComponent<UIButton>().defaultColor = UICommon.GrayPicColor;
                get_welfare_btn.GetComponent<UIButton>().enabled = false;
            }
            else
            {
                get_welfare_btn.GetComponent<UIButton>().defaultColor = UICommon.ColorPicColor;
                get_welfare_btn.GetComponent<UIButton>().enabled = true;
            }

            // The arrows hide at the first and last page. With 0 pages, both hide.
            vip_welfare_btns[0].SetActive(current_welfare_page <= 1?false:true);
            vip_welfare_btns[1].SetActive(current_welfare_page >= all_welface_page ? false : true);
        }

        //刷新vip商城
        public void RefreshVipMall()
        {
            // Shows only the store record for the browsed level. Without one, the entry keeps
            // whatever it showed before.
            VipStoreRecord item = VipManager.Instance.GetVipStoreRecord(now_privilege_level);
            if (item == null)
            {
                return;
            }

            // ShowData builds its award slots from this template, which is loaded in OnEventSetup.
            if (gridAwardTemplate != null)
            {
                vip_mall_item.BindData(item);
                vip_mall_item.ShowData(item, gridAwardTemplate);
            }
        }
    }

    /// <summary>
    /// Mall entry for one vip store record. It shows prices and the required level, shows buy or
    /// bought from the player's purchase counts, and confirms purchases in a popup.
    /// </summary>
    public class VipMallItem : SlotTypeBase
    {
        public EffectPoint equip_effect_temp;
        public UICommon.UserVIPLevel now_vip_level;//vip等级
        public UILabel old_price;//原价
        public UILabel new_price;//打折价

        public UILabel[] award_names;//奖励物品名字
        public UIGrid grid_awads;
        public GameObject buy_btn;//购买按钮
        public GameObject buy_yet_btn;//已经购买按钮
        public UILabel need_vip_level;//购买该道具需要的vip等级
        /// <summary>
        /// Parallel lists built once by ShowData, one slot and one effect per award_names label.
        /// </summary>
        private List<GridAward> award_items = new List<GridAward>();
        private List<EffectPoint> award_effects = new List<EffectPoint>();
        /// <summary>
        /// Both set by ShowData and read by the buy handlers.
        /// </summary>
        private VipStoreRecord item;
        private PropItemRecord prop_record;

        /// <summary>
        /// Purchase counts cached from VipManager by BindData.
        /// </summary>
        private List<VipBuyTimesInfo> vipBuyTimesInfo;

        public VipStoreRecord Data
        {
            get
            {
                return GridData as VipStoreRecord;
            }
        }


        public override bool BindData(object data)
        {
            GridData = data;
            // The entry stays hidden until ShowData turns it on. Removing the handler before
            // adding it keeps a single subscription across repeated binds.
            this.gameObject.SetActive(false);
            if (Data == null)
                return false;
            //data是VipStoreRecord，不是string
            vipBuyTimesInfo = VipManager.Instance.VipStoreBuy;

            UIEventListener.Get(buy_btn.gameObject).onClick -= OnBuyClick;
            UIEventListener.Get(buy_btn.gameObject).onClick += OnBuyClick;

            return true;
        }

        private void OnCloseClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        private void OnBuyOnceClick(GameObject go)
        {
            // A level shortfall gets a notice naming the prop when its row exists. Otherwise, a
            // purchase record with this id and buy_times 1 counts as already bought.
            if (item.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(item.id);
                if (record != null)
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something, item.vip_level, Table.StringTable.getValue(record.name)));
                }
                return;
            }
            List<VipBuyTimesInfo> vip_buy = VipManager.Instance.VipStoreBuy;
            //一次性购买的不能再次购买
            for (int i = 0; i < vip_buy.Count; i++)
            {
                if (vip_buy[i].id == item.id && vip_buy[i].buy_times == 1)
                {
                    UIManager.Instance.Notice(Locale.Text.vip_buy_yet);            
                    return;
                }
            }

            VipManager.Instance.Send_MSG_CS_VipStoreBuy(item.id);
        }
        /// <summary>
        /// Multi-purchase path: the cap is the addition row's cnt at the player's current tier. At
        /// the cap the request is not sent. An addition_id of -1 has no cap; a missing addition
        /// row for any other id stops the purchase.
        /// </summary>
        private void OnBuySomeTimesClick(GameObject go)
        {
            if (item.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(item.id);
                if (record != null)
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something, item.vip_level, Table.StringTable.getValue(record.name)));
                }
                return;
            }

            // The cap check runs once for each purchase record. When VipStoreBuy holds no records,
            // the request goes straight to the server. record.vip is indexed by the player's
            // current vip level.
            for (int i = 0; i < vipBuyTimesInfo.Count; i++)
            {
                if (item.one_time == 0 && item.addition_id != -1)
                {
                    VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord(item.addition_id);
                    if (record == null)
                    {
                        return;
                    }

                    if (vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times >= record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                    {
                        UserManager.Instance.IsVipAdditionTimesEnough(((VIPIDType)item.addition_id), vipBuyTimesInfo[i].buy_times, true);
                        return;
                    }
                }
            }    
            VipManager.Instance.Send_MSG_CS_VipStoreBuy(item.id);
        }

        private void OnBuyClick(GameObject go)
        {
           
            // item and prop_record come from ShowData, so a click before it does nothing. The
            // confirm button routes by one_time to the once-only or the repeat path. The popup
            // text is filled with the prop name and the price.
            if (item != null)
            {
                List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.no_string, OnCloseClick));
                if (item.one_time == 1)
                {
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuyOnceClick));
                }
                else
                {
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuySomeTimesClick));
                }
                if (prop_record != null)
                {
                    string str = Table.StringTable.getValue("D_VIP_TIPS20");
                    string content = string.Format(str, Table.StringTable.getValue(prop_record.name), item.price);
                    UIManager.Instance.PopupWindow(null, content, btnSetups, true, OnCloseClick);
                }
            }
        }
        public void ShowData(VipStoreRecord vip_store, GameObject award_item, bool is_vip_detail = true)
        {
            this.gameObject.SetActive(true);
            // Slots are built only on the first call, one per award_names label. Each GridAward
            // gets an EffectPoint child.
            if (award_items.Count == 0)
            {
                for (int i = 0; i < award_names.Length; i++)
                {
                    GameObject award = UICommon.InstantiatePrefabToHolder(award_item.gameObject, grid_awads.transform);
                    award_items.Add(award.GetComponent<GridAward>());
                    GameObject effect = UICommon.InstantiatePrefabToHolder(equip_effect_temp.gameObject, award.transform);
                    award_effects.Add(effect.GetComponent<EffectPoint>());
                }
            }
            grid_awads.repositionNow = true;
            grid_awads.Reposition();


            item = vip_store;
            now_vip_level.ShowVipLevel(vip_store.vip_level, false);
            old_price.text = vip_store.display_price.ToString();
            new_price.text = vip_store.price.ToString();



            // Without a prop row the entry stays hidden, and the buy buttons and awards are left
            // as they were.
            prop_record = TableManager.Instance.prop_item_.GetRecord(vip_store.id);
            if (prop_record == null)
            {
                this.gameObject.SetActive(false);
                return;
            }

            // If the level is met, the buy button shows, replaced by bought once a one-time record
            // has buy_times 1 or repeat purchases reach cnt at the player's level. If the level is
            // not met, only the "VIP" plus required level label shows.
            if (vip_store.vip_level <= UserManager.Instance.DynamicInfo.vip_level)
            {
                buy_btn.gameObject.SetActive(true);
                buy_yet_btn.gameObject.SetActive(false);
                need_vip_level.gameObject.SetActive(false);
                if (vip_store.one_time == 1)
                {
                    for (int i = 0; i < vipBuyTimesInfo.Count; i++)
                    {
                        if (vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times == 1)
                        {
                            buy_btn.gameObject.SetActive(false);
                            buy_yet_btn.gameObject.SetActive(true);
                            break;
                        }
                    }
                }
                else
                {
                    //一次以上购买物品
                    for (int i = 0; i < vipBuyTimesInfo.Count; i++)
                    {
                        if (item.addition_id != -1)
                        {
                            VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord(item.addition_id);
                          
                            if (vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times >= record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                            {
                                buy_btn.gameObject.SetActive(false);
                                buy_yet_btn.gameObject.SetActive(true);
                                break;
                            }
                        }                  
                    }
                }
            }
            else//玩家vip等级不满足
            {
                buy_btn.gameObject.SetActive(false);
                buy_yet_btn.gameObject.SetActive(false);
                need_vip_level.gameObject.SetActive(true);
                need_vip_level.text = "VIP" + vip_store.vip_level;            
            }

            List<RandomPackageAwardStruct.Item_award> item_awards = new List<RandomPackageAwardStruct.Item_award>();
            // Awards are gathered only when use_gen_type is 4. Each package id in use_gen_param is
            // looked up, and the award lists are joined in order, with missing packages skipped.
            if (prop_record.use_gen_type == 4)
            {
                for (int t = 0; t < prop_record.use_gen_param.Count; t++)
                {
                    RandomPackageAwardRecord record = TableManager.Instance.random_package_award_.GetRecord(prop_record.use_gen_param[t].id);
                    if (record != null)
                    {
                        for (int i = 0; i < record.item_award.Count; i++)
                        {
                            item_awards.Add(record.item_award[i]);
                        }
                    }               
                }
            }

            // All slots are hidden, then the first awards are filled in. Awards beyond the slot
            // count are not shown, and the effect shows only for Equip awards.
            for (int j = 0; j < award_items.Count; j++)
            {
                award_items[j].gameObject.SetActive(false);
                award_names[j].gameObject.SetActive(false);
                award_effects[j].gameObject.SetActive(false);
            }
            for (int j = 0; j < item_awards.Count; j++)
            {
                if (j < award_items.Count)
                {
                    award_items[j].gameObject.SetActive(true);
                    award_items[j].BindData(new GridAward.AwardInfo(item_awards[j].type, item_awards[j].id, item_awards[j].num));
                    award_effects[j].gameObject.SetActive(item_awards[j].type == (int)AwardType.Equip);
                    award_items[j].SetDetailClick();
                    award_items[j].SetAwardName(award_names[j]);
                }
            }

        }
    }
}
