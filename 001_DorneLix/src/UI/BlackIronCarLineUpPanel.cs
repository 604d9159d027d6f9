/*
 * Shows a target's transport line-up and the goods still left on it, then sends the request to rob
 * it. Open stores the rob info and ship index, fills the hero slots, the regular award grid and
 * the random award grid from tables, and attaches the PVE line-up to a LineUpAdjust. OnEventSetup
 * must run before any of this: it loads the hero and award prefabs and builds the award grids that
 * the show methods bind by index. Both start buttons go through StartRobClick, which either sends
 * the rob message and then syncs the line-up, or opens LineUpComparePanel when too few heroes are
 * set.
 */
using DorneLix.Network;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using AwardType = table.AwardType;

namespace DorneLix.UI
{
    public class BlackIronCarLineUpPanel : Panel
    {
        public GameObject btn_close;
        public GameObject btn_start_rob;
        public GameObject btn_start_rob_in_item;
        public ContainerTabGroup btn_tab_group;
        public List<UIToggle> toggle_list_group;
        public GameObject[] pages;
        /// <summary>
        /// One detail row per slot, indexed like grid_hero_icon and Hero_details; ShowHeroDetail
        /// hides the rows past the line-up's entry count.
        /// </summary>
        public GameObject[] hero_detail_info;
        public Transform[] grid_hero_icon;
        /// <summary>
        /// Holders for the regular goods; OnEventSetup puts one award grid under each, so
        /// grid_award_array index i sits under grid_award_[i].
        /// </summary>
        public Transform[] grid_award_;
        public Transform[] grid_award_mystical;

        /// <summary>
        /// Name labels paired by index with the first award slots; a slot beyond the label count
        /// gets no name.
        /// </summary>
        public UILabel[] lb_grid_award;
        public UILabel[] lb_award_mystical;
        
        public UILabel player_ship_name;

        [System.Serializable] public class HeroDetail
        {
            public UILabel hero_name;
            public UILabel hero_level;
            public UILabel hero_combat_power;
            public UISprite hero_vocation;
        }

        public HeroDetail[] Hero_details;

        /// <summary>
        /// Carries the PVE line-up from Open to the Sync2Server call that follows each rob message.
        /// </summary>
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
        
        private List<GridAward> grid_award_array;
        private List<GridAward> grid_mystical_array;
        /// <summary>
        /// Hero grids in the order ShowHeroDetail filled them; ShowDetailOfHeroClick finds a
        /// clicked grid's position here.
        /// </summary>
        private List<GridHero> grid_hero_list;

        /// <summary>
        /// Set by Open and read by the show methods, the compare panel and the click handlers;
        /// ShowHeroDetail reads its lineup without a null check on rob_info_ itself, so Open needs
        /// a non-null value.
        /// </summary>
        private proto.TransportRobInfo rob_info_;
        /// <summary>
        /// Index of the targeted ship, sent as MSG_CS_TransportRob.index.
        /// </summary>
        private int ship_id_;

        private GameObject grid_hero_prefab;
        private GameObject grid_award_prefab;

        public BlackIronCarLineUpPanel()
        {

        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {

            // These prefabs come from the paths queued in OnLoadRes, so those resources must be
            // loaded before this runs.
            grid_hero_prefab = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            grid_award_prefab = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(btn_close).onClick = (GameObject a) =>
            {
                Show = false;
            };

            UIEventListener.Get(btn_start_rob).onClick += StartRobClick;
            UIEventListener.Get(btn_start_rob_in_item).onClick += StartRobClick;

            // Tab clicks arrive at OnTabButtonClick, which reads toggle_list_group rather than the
            // clicked object to pick the page.
            btn_tab_group.Init<ToggleBtnTab>(true);
            btn_tab_group.ElementClick = OnTabButtonClick;

            grid_award_array = new List<GridAward>();
            grid_mystical_array = new List<GridAward>();
            grid_hero_list = new List<GridHero>();

            // Each holder gets one grid at 0.9 scale, hidden until a show method binds it; the
            // grids are built once here and reused by every Open.
            for (int i = 0; i < grid_award_.Length; i++)
            {
                GridAward grid_award_component = UICommon.InstantiatePrefabGameObject(grid_award_prefab, grid_award_[i], 0.9f).GetComponent<GridAward>();
                grid_award_array.Add(grid_award_component);
                grid_award_component.gameObject.SetActive(false);
            }

            // Same for the random award holders, collected in grid_mystical_array in holder order.
            for (int i = 0; i < grid_award_mystical.Length; i++)
            {
                GridAward grid_award_component = UICommon.InstantiatePrefabGameObject(grid_award_prefab, grid_award_mystical[i], 0.9f).GetComponent<GridAward>();
                grid_mystical_array.Add(grid_award_component);
                grid_award_component.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// rob_info_ and ship_id_ must be stored before the Show calls, which read them. The rob's
        /// line-up (the one StartRobClick counts) is attached as LineUpManager keeps it, so the
        /// sync after the rob sends it as the compare panel last set it.
        /// </summary>
        public void Open(proto.TransportRobInfo rob_info, int ship_id)
        {
            Show = true;
            rob_info_ = rob_info;
            ship_id_ = ship_id;
            ShowHeroDetail();
            ShowRewardDetail();
            ShowMystical();
            UserLineUpProxy lineup_proxy = LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.LUT_PVE);
            lineup_adjust_.Attach(lineup_proxy, false);
        }

        /// <summary>
        /// Checks every toggle that is on: index 0 shows pages[0] and hides pages[1], and any other
        /// index does the reverse. If several are on, the last one in the list decides.
        /// </summary>
        private void OnTabButtonClick(GameObject go)
        {
            for (int i = 0; i < toggle_list_group.Count; ++i)
            {
                UIToggle toggle = toggle_list_group[i];
                if (toggle.value)
                {
                    if (i == 0)
                    {
                        pages[0].SetActive(true);
                        pages[1].SetActive(false);
                    }
                    else
                    {
                        pages[0].SetActive(false);
                        pages[1].SetActive(true);
                    }
                }
            }

        }

        private void StartRobClick(GameObject go)
        {
            // Fewer than four valid PVE heroes blocks the rob. For example, with three set, the
            // compare panel opens on this rob with StartRobClick as its listener, so confirming
            // there runs this check again, and a notice is shown as well.
            if (LineUpManager.Instance.GetLineUpValidHero(proto.LineUpType.LUT_PVE) < 4)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpComparePanel>((p) => {

                    LineUpComparePanel panel = p as LineUpComparePanel;
                    panel.Open(ChanllengeFromFunc.TRANSPORT, rob_info_);
                    panel.SetListener(StartRobClick);

                }, false));

                UIManager.Instance.Notice(string.Format(Locale.Text.transport_not_enough_hero));
            }
            else
            {
                // While team matching runs, the rob waits for the popup's OK. OK sends the rob,
                // syncs the line-up and then quits matching. Cancel does nothing.
                if (TeamManager.Instance.StartMatching)
                {
                    List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
                    list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate (GameObject go_) { }));
                    list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject obj) {

                        proto.MSG_CS_TransportRob message = new proto.MSG_CS_TransportRob();
                        message.index = ship_id_;
                        NetworkManager.Instance.SendMessage(message);
                        lineup_adjust_.Sync2Server();
                        TeamManager.Instance.QuitAutoMatchNotice();
                    }));
                    UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), list, false);

                }
                else
                {
                    // The rob request goes out first, then the adjusted line-up is synced.
                    proto.MSG_CS_TransportRob message = new proto.MSG_CS_TransportRob();
                    message.index = ship_id_;
                    NetworkManager.Instance.SendMessage(message);
                    lineup_adjust_.Sync2Server();
                }
            }

        }

        private void RobBegin(GameObject go)
        {

        }

        /// <summary>
        /// Fills hero slots and detail rows from rob_info_.lineup. source_index counts only heroes
        /// that were shown, so a skipped entry leaves its slot to the next hero. A guid above zero
        /// reads level, power and talent from each entry; otherwise each entry's monster_id is
        /// resolved through static_heros to a hero record.
        /// </summary>
        private void ShowHeroDetail()
        {
            proto.PVPLineUpMetaInfo lineup = rob_info_.lineup;
            if (lineup == null)
            {
                return;
            }

            List<proto.PVPLineUpMetaInfo.HeroInfo> lineup_heros = lineup.heros;
            if (lineup_heros == null)
            {
                return;
            }

            GridHero grid_hero;
            int source_index = 0;
            for (int i = 0; i < lineup_heros.Count; i++)
            {
                // Reuses the grid that an earlier Open left in the holder, and creates one only on
                // the first fill.
                if (grid_hero_icon[source_index].childCount == 0)
                {
                    grid_hero = UICommon.InstantiatePrefabToHolder(grid_hero_prefab, grid_hero_icon[source_index]).GetComponent<GridHero>();
                }
                else
                {
                    grid_hero = grid_hero_icon[source_index].transform.GetChild(0).GetComponent<GridHero>();
                }

                // A null entry is skipped after the grid is fetched; source_index stays the same,
                // so the next hero takes this slot.
                if (lineup_heros[i] == null)
                {
                    continue;
                }

                if (rob_info_.guid > 0)
                {
                    UserHero user_hero = new UserHero(lineup_heros[i]);
                    // The talent level picks the frame ring only when it is inside the ring array;
                    // otherwise the frame is left as it was.
                    if (lineup_heros[i].talent_level >= 0 && lineup_heros[i].talent_level < Atlas.Sprite.hero_icon_ring.Length)
                    {
                        grid_hero.script_frame.spriteName = Atlas.Sprite.hero_icon_ring[lineup_heros[i].talent_level];
                    }
                    grid_hero.DisplayElement = true;
                    grid_hero.DisplayTalentLevel = true;
                    grid_hero.DisplayElementClick = true;
                    grid_hero.BindHero(user_hero);                  
                    Hero_details[source_index].hero_combat_power.text = lineup_heros[i].combat_power.ToString();
                    Hero_details[source_index].hero_level.text = lineup_heros[i].level.ToString();

                    table.HeroRecord hero_data = TableManager.Instance.hero_.GetRecord(lineup_heros[i].id);
                    
                    // When a hero record exists, the hero whose id equals main_hero_index is
                    // labelled with rob_info_.name and the others with the table name; without a
                    // record the name is empty.
                    Hero_details[source_index].hero_name.text = hero_data != null ? user_hero.RawInfo.id != rob_info_.main_hero_index ? StringTable.getValue(hero_data.name) : rob_info_.name : string.Empty;
                    if (hero_data != null)
                        UICommon.SetHeroNameAddColor(Hero_details[source_index].hero_name, hero_data, user_hero.RawInfo.talent_level);
                    Hero_details[source_index].hero_vocation.spriteName = hero_data != null ? hero_data.occupation_icon : string.Empty;
                    if (hero_data != null)
                        grid_hero.script_icon.spriteName = hero_data.icon;

                    grid_hero_list.Add(grid_hero);
                    source_index++;
                }
                else
                {
                    // An entry whose static record or hero record is missing is skipped with
                    // source_index unchanged, as null entries are.
                    table.StaticHerosRecord static_heros = TableManager.Instance.static_heros.GetRecord(lineup_heros[i].monster_id);
                    if (static_heros == null)
                    {
                        continue;
                    }

                    table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(static_heros.hero_id);
                    if (hero == null)
                    {
                        continue;
                    }

                    UserHero user_hero = new UserHero(hero.id, true);
                    grid_hero.DisplayElement = true;
                    grid_hero.DisplayTalentLevel = true;
                    grid_hero.DisplayElementClick = true;
                    grid_hero.BindHero(user_hero);

                    // Power here is computed from the static record, not read from the line-up
                    // entry.
                    Hero_details[source_index].hero_combat_power.text = UserHero.CalcCombatPower(static_heros).ToString();
                    Hero_details[source_index].hero_level.text = static_heros.level.ToString();
                    Hero_details[source_index].hero_name.text = StringTable.getValue (hero.name);
                    UICommon.SetHeroNameAddColor(Hero_details[source_index].hero_name, hero, user_hero.RawInfo.talent_level);
                    Hero_details[source_index].hero_vocation.spriteName = static_heros.class_icon;

                    grid_hero_list.Add(grid_hero);

                    source_index++;
                }
                grid_hero.IconClick = ShowDetailOfHeroClick;
                grid_hero.DisplayStar = true;
                grid_hero.IsSoul = false;
                // Only shown heroes reach this line, so the ship name is set only when at least
                // one hero is shown.
                player_ship_name.text = string.Format(Locale.Text.transport_player_ship_name, rob_info_.name);
            }

            for (int i = 0; i < hero_detail_info.Length; i++)
            {
                hero_detail_info[i].SetActive(true);
            }

            // Rows are hidden from index 3 down to the entry count. For example, with 2 entries
            // rows 3 and 2 are hidden and rows 0 and 1 stay. The count includes entries skipped
            // above.
            if (lineup_heros.Count < 4)
            {
                for (int i = 3; i > lineup_heros.Count - 1; i--)
                {
                    hero_detail_info[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Binds the regular goods with the amounts left after robbing: gold first when the record
        /// has any, then each item. All labels are hidden first, and only slots that have a label
        /// get a name. For example, award_gold 1000 with money_robbed_num 300 shows 700 in slot 0,
        /// and items start at slot 1.
        /// </summary>
        private void ShowRewardDetail()
        {
            if (rob_info_ == null)
            {
                return;
            }
            int award_index = 0;

            GridAward.AwardInfo award_info;

            table.TransportGoodsRecord awards = TableManager.Instance.transport_goods_.GetRecord(rob_info_.goods_id);
            
            if (awards == null)
                return;
            List<table.TransportGoodsStruct.Award_item> awards_item = awards.award_item;
            for (int j = 0; j < lb_grid_award.Length; j++)
            {
                lb_grid_award[j].gameObject.SetActive(false);
            }
            if (awards.award_gold > 0)
            {
                award_info = new GridAward.AwardInfo(1, -1, awards.award_gold - rob_info_.money_robbed_num);
                grid_award_array[award_index].BindData(award_info);

                if (award_index < lb_grid_award.Length)
                {
                    grid_award_array[award_index].SetAwardName(lb_grid_award[award_index], true);
                }

                award_index++;

            }

            for (int i = 0; i < awards_item.Count; i++)
            {
                // goods_item_robbed_num is read at the same index as award_item, so the two lists
                // are paired by position.
                award_info = new GridAward.AwardInfo((int)AwardType.ITEM, awards.award_item[i].id, awards.award_item[i].num - rob_info_.goods_item_robbed_num[i]);

                grid_award_array[award_index].BindData(award_info);
                grid_award_array[award_index].SetDetailClick();

                if (award_index < lb_grid_award.Length)
                {
                    grid_award_array[award_index].SetAwardName(lb_grid_award[award_index], true);
                }

                award_index++;
            }

            // Grids left over from a record with more goods are hidden here.
            for (int k = award_index; k < grid_award_array.Count; k++)
            {
                grid_award_array[k].gameObject.SetActive(false);
            }

        }

        /// <summary>
        /// Binds the random goods the same way, starting at slot 0 with no gold entry. Each amount
        /// is the item num minus random_item_robbed_num at the same index. Grids past the item
        /// count are not hidden here.
        /// </summary>
        private void ShowMystical()
        {
            if (rob_info_ == null)
            {
                return;
            }
            int award_index = 0;

            GridAward.AwardInfo award_info;

            table.TransportRandomAwardRecord awards = TableManager.Instance.random_transport_goods_.GetRecord(rob_info_.random_award_id);
            if (awards == null)
                return;
            List<table.TransportRandomAwardStruct.Item> awards_item = awards.item;
            for (int j = 0; j < lb_award_mystical.Length; j++)
            {
                lb_award_mystical[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < awards_item.Count; i++)
            {
                award_info = new GridAward.AwardInfo((int)AwardType.ITEM, awards.item[i].id, awards.item[i].num - rob_info_.random_item_robbed_num[i]);
                grid_mystical_array[award_index].BindData(award_info);
                grid_mystical_array[award_index].SetDetailClick();
                if (award_index < lb_award_mystical.Length)
                {
                    grid_mystical_array[award_index].SetAwardName(lb_award_mystical[award_index], true);
                }
                award_index++;
            }

        }

        /// <summary>
        /// Finds the clicked grid's position in grid_hero_list and reads the line-up entry at that
        /// position. It then looks up the hero record the same way ShowHeroDetail does, returning
        /// early when a record is missing.
        /// </summary>
        private void ShowDetailOfHeroClick(GameObject go)
        {
            int index = -1;
            GridHero grid_hero = go.GetComponent<GridHero>();
            if (null == grid_hero)
            {
                return;
            }

            for (int i = 0; i < grid_hero_list.Count; i++)
            {
                if (grid_hero == grid_hero_list[i])
                {
                    index = i;
                    break;
                }
            }

            if (index >= 0)
            {
                if (rob_info_.guid > 0)
                {
                    table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(rob_info_.lineup.heros[index].id);
                    if (hero_record == null)
                    {
                        return;
                    }
                }
                else
                {
                    table.StaticHerosRecord static_hero_record = TableManager.Instance.static_heros.GetRecord(rob_info_.lineup.heros[index].monster_id);
                    if (static_hero_record != null)
                    {
                        table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(static_hero_record.hero_id);
                        if (hero_record == null)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
    }
}
