/*
 * Shows a pre-battle comparison panel with up to four enemy heroes, the player's editable lineup
 * and a paged list of idle heroes filtered by occupation, for the desert island, arena and
 * transport modes selected by ChanllengeFromFunc. Open stores the mode and its enemy parameters
 * and attaches a LineUpAdjust proxy built from that mode's stored lineup. FreshData then rebuilds
 * the idle pages, the player's slots and the enemy slots, in that order. Clicking an idle hero
 * places it in the first empty slot through OnHeroChangeDelegate and redraws the panel without
 * resetting the page. Fighting, closing and quick-equip send the lineup with Sync2Server.
 * LineUpSendCallback, when called, either fires ClickDelegate to start the challenge if
 * StartChallenge set cache_goto_challange_flag_, or hides the panel.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using table;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    public class LineUpComparePanel : Panel
    {
        public UILabel lb_enemy_power;
        public Transform[] enemy_pos;
        public UILabel lb_enemy_name;
        public UILabel lb_name;
        public UILabel lb_my_line_power;
        public Transform[] my_lineup_pos;
        public GameObject btn_adjust_equip;
        public GameObject btn_one_equip;
        public Transform occupation_popup_point;
        public Transform[] idle_transform_pos;
        public GameObject obj_left;
        public GameObject obj_right;
        public GameObject obj_fight;
        public GameObject obj_compare_hero_templet;
        public UILabel lb_btn_name;
        /// <summary>
        /// Invoked with a null argument by LineUpSendCallback to go on to the challenge; assigned
        /// through SetListener.
        /// </summary>
        public UIEventListener.VoidDelegate ClickDelegate;

        private PopupListCenter occupation_popup_list;
        /// <summary>
        /// These three arrays hold four entries each and are filled by index over enemy_pos,
        /// my_lineup_pos and idle_transform_pos, so none of those position arrays may have more
        /// than four entries.
        /// </summary>
        private CompareHeroLineupItem[] enemy_heros = new CompareHeroLineupItem[4];
        private CompareHeroLineupItem[] my_lineup_heros = new CompareHeroLineupItem[4];
        private CompareHeroLineupItem[] idle_heros = new CompareHeroLineupItem[4];
        private ChanllengeFromFunc function_;
        private object[] paramer;
        private int page;
        private bool need_reset_page; // 这里的意思是，打开面板时重置page，进入HeroChange后会再次调用FreshIdleHerosData(),但不需要重置page
        private bool cache_goto_challange_flag_;//此标志代表“当阵型发生修改时，同步完数据后，需要直接跳转到挑战”这个标志

        //buffer data
        private int current_occupation = -1;

        /// <summary>
        /// Minimum hero level, read from the global table in OnEventSetup. It is the desert island
        /// level floor and is written as level text onto every hero item.
        /// </summary>
        private int global_limit_level = -1;

        private static UIEventListener.VoidDelegate OnOccupationChangeCallback;

        LineUpAdjust line_up_adjust = new LineUpAdjust();

        List<UserHero> hero_dic_list = new List<UserHero>();
        /// <summary>
        /// Filled by ResetLineUp with heroes removed because their desert island copy is dead, so
        /// that all their names can be listed in one popup.
        /// </summary>
        List<UserHero> dead_hero = new List<UserHero>();

        /// <summary>
        /// Idle heroes split into pages keyed 0, 1, 2 and so on, each holding at most
        /// idle_heros.Length heroes. It is rebuilt by SetIdleHerosData and read by
        /// FreshIdleHerosData and CheckLimitCondition.
        /// </summary>
        private Dictionary<int, List<UserHero>> heroDicTable = new Dictionary<int, List<UserHero>>();

        #region common

        public CompareHeroLineupItem[] MyLineUpList { get { return this.my_lineup_heros; } }

        public LineUpAdjust Adjust { get { return line_up_adjust; } }

        /// <summary>
        /// The popup list prefab is later fetched with GetLoadRes in InitOccupationPopupList, so it
        /// must be registered here under the same path.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_adjust_equip).onClick += new UIEventListener.VoidDelegate(EquipAdjustClick);
            UIEventListener.Get(btn_one_equip).onClick += new UIEventListener.VoidDelegate(QuickEquipClick);
            UIEventListener.Get(obj_fight).onClick += new UIEventListener.VoidDelegate(FightClick);
            UIEventListener.Get(obj_left).onClick += new UIEventListener.VoidDelegate(LeftClick);
            UIEventListener.Get(obj_right).onClick += new UIEventListener.VoidDelegate(RightClick);

            // This is read before InstanciatePrefab because the level text put on each cloned item
            // is formatted from it.
            global_limit_level = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL");

            InitOccupationPopupList();
            InstanciatePrefab();

            // The template only serves as the source for the clones made above, so it is hidden
            // once they exist.
            obj_compare_hero_templet.SetActive(false);

            this.lb_name.text = UserManager.Instance.DynamicInfo.name;
        }

        private void InitOccupationPopupList()
        {
            GameObject prefab = (GameObject)GetLoadRes("Prefabs_UI/Common/create_popup_list_up");
            occupation_popup_list = UICommon.InstantiatePrefabToHolder(prefab, occupation_popup_point).GetComponent<PopupListCenter>();

            List<string> items = new List<string>();
            items.Add(StringTable.getValue("D_OCCUPATION_ALL"));
            items.Add(StringTable.getValue("D_OCCUPATION_1"));
            items.Add(StringTable.getValue("D_OCCUPATION_2"));
            items.Add(StringTable.getValue("D_OCCUPATION_3"));
            items.Add(StringTable.getValue("D_OCCUPATION_4"));
            items.Add(StringTable.getValue("D_OCCUPATION_5"));
            items.Add(StringTable.getValue("D_OCCUPATION_6"));
            // Seven entries are added: index 0 is the all-occupations choice and index n stands
            // for occupation value n-1 in SetIdleHerosData.
            occupation_popup_list.InitPopupList(StringTable.getValue("D_OCCUPATION"), PanelObj, 0, items);

            // SetIdleHerosData serves as the popup's refresh callback. Its int argument is treated
            // as a popup index, and -2 is reserved for refreshes that keep the current filter.
            occupation_popup_list.refresh = SetIdleHerosData;
        }

        private void InstanciatePrefab()
        {
            // Each row is cloned from the same template at 0.9 scale under its position transform,
            // initialised, and given the same level-limit text.
            string limit_level = string.Format(Text.s_LevelString, global_limit_level);

            for (int i = 0; i < enemy_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(obj_compare_hero_templet, enemy_pos[i], 0.9f, 0f, 0f);
                item.Init();
                item.SetLevel(limit_level);
                this.enemy_heros[i] = item;
            }

            // my lineUp
            for (int i = 0; i < my_lineup_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(obj_compare_hero_templet, my_lineup_pos[i], 0.9f, 0f, 0f);
                item.Init();
                item.SetLevel(limit_level);
                this.my_lineup_heros[i] = item;
            }

            // hero list
            for (int i = 0; i < idle_transform_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(obj_compare_hero_templet, idle_transform_pos[i], 0.9f, 0f, 0f);
                item.Init();
                item.SetLevel(limit_level);
                this.idle_heros[i] = item;
            }
        }

        /// <summary>
        /// 准备阵型的入口请使用Open方法
        /// </summary>
        public void Open(ChanllengeFromFunc func, params object[] p)
        {
            // InitLineUpAdjust reads function_, and FreshData needs the proxy that
            // InitLineUpAdjust attaches, so these steps must stay in this order. Arena expects
            // paramer[0] to be an ArenaChallengeInfo and transport expects a TransportRobInfo; any
            // other value leaves the enemy row untouched.
            this.function_ = func;
            this.paramer = p;// EnemyInfo
            this.Show = true;

            InitLineUpAdjust();

            FreshData(true);
        }

        public void SetListener(UIEventListener.VoidDelegate del)
        {
            ClickDelegate = del;
        }

        /// <summary>
        /// SetIdleHerosData runs first because FreshMyLineUp's add-hero tips read heroDicTable
        /// through CheckLimitCondition. The argument -2 keeps the current occupation filter.
        /// </summary>
        public void FreshData(bool reset_page)
        {
            need_reset_page = reset_page;
            SetIdleHerosData(-2);
            FreshMyLineUp();
            FreshEnemy();
        }

        public void LeftClick(GameObject go)
        {
            // The left arrow is active only when page is not 0, so this normally lands on a real
            // page. A page past the last bucket is wrapped to 0 by FreshIdleHerosData.
            --page;

            FreshIdleHerosData();
        }

        /// <summary>
        /// Desert island ignores this callback entirely. In other modes the cached flag decides the
        /// outcome: when it is set, the arena team size is checked and ClickDelegate is invoked;
        /// when it is clear, the panel is hidden. Every path that uses the flag clears it, so one
        /// sync starts at most one challenge.
        /// </summary>
        public void LineUpSendCallback()
        {
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
                return;

            if (cache_goto_challange_flag_)
            {
                // 判断竞技场
                if (function_ == ChanllengeFromFunc.ARENA)
                {
                    // Counts occupied positions in the stored championship lineup, where a
                    // negative hero_index marks an empty slot. For example, indices {5, -1, 2, -1}
                    // give 2, which is below 3, so the notice shows and no challenge starts.
                    int hero_count = 0;
                    LineUpInfo lineup_info = LineUpManager.Instance.GetLineUpInfoByType(LineUpType.LUT_CHAMPIONSHIP);
                    for (int i = 0; i < lineup_info.heros.Count; ++i)
                    {
                        if (lineup_info.heros[i].hero_index >= 0)
                            ++hero_count;
                    }
                    if (hero_count < 3)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_JJCTIPS003"), 3));

                        cache_goto_challange_flag_ = false;

                        return;
                    }
                }

                if (ClickDelegate != null)
                    ClickDelegate(null);

                cache_goto_challange_flag_ = false;
            }
            else
            {
                Show = false;
            }
        }

        private void RightClick(GameObject go)
        {
            // Paging past the last bucket is caught by FreshIdleHerosData, which resets page to 0.
            ++page;

            FreshIdleHerosData();
        }

        #endregion

        #region event_function

        /// <summary>
        /// Modes without a case here leave the enemy row as it was.
        /// </summary>
        private void FreshEnemy()
        {
            switch (function_)
            {
                case ChanllengeFromFunc.DESERTISLAND:
                    FreshDesertEnemy();
                    break;

                case ChanllengeFromFunc.ARENA:
                    FreshArenaEnemy();
                    break;

                case ChanllengeFromFunc.TRANSPORT:
                    FreshTransportEnemy();
                    break;
            }
        }

        /// <summary>
        /// 这段代码可以直接搬迁场景系统的那，比较容易搬，因为是沙漠岛，不牵涉到玩家自身阵型
        /// </summary>
        private void FreshDesertEnemy()
        {
            // The enemy comes from DesertIslandManager rather than from paramer. If no enemy
            // lineup is present, the method returns early and the labels stay unchanged.
            if (DesertIslandManager.Instance.EnemyLineUp == null || DesertIslandManager.Instance.EnemyLineUp.heros == null)
                return;

            PVPLineUpMetaInfo lineup_info = DesertIslandManager.Instance.EnemyLineUp.heros;
            int cur = 0;
            int power = 0;
            for (int i = 0; i < enemy_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                data.type_ = CompareLineUpType.ENEMY;
                data.limit_level = global_limit_level;
                data.function_ = ChanllengeFromFunc.DESERTISLAND;

                // cur advances together with i, so slot i shows enemy hero i, and slots past the
                // enemy's hero count are bound with a null hero. Power is the sum of each hero's
                // combat_power; for example, 1200 + 800 + 950 shows 2950.
                if (cur < lineup_info.heros.Count)
                {
                    data.hero = new UserHero(lineup_info.heros[cur]);
                    power += lineup_info.heros[cur].combat_power;

                    data.max_hp = lineup_info.heros[cur].max_hp;
                    data.left_hp = lineup_info.heros[cur].left_hp;
                }
                else
                {
                    data.hero = null;
                }
                data.index_ = i;
                enemy_heros[i].BindData(data);

                ++cur;
            }

            lb_enemy_power.text = power.ToString();
            lb_enemy_name.text = DesertIslandManager.Instance.EnemyLineUp.name;
        }

        /// <summary>
        /// 这段代码可以直接搬迁场景系统的那，比较容易搬，因为是竞技场，不牵涉到玩家自身阵型
        /// </summary>
        private void FreshArenaEnemy()
        {
            if (paramer == null)
                return;

            if (paramer.Length <= 0 || !(paramer[0] is ArenaChallengeInfo))
                return;

            ArenaChallengeInfo enemy_info = paramer[0] as ArenaChallengeInfo;
            if (enemy_info == null)
                return;

            lb_enemy_name.text = enemy_info.name;

            // A real player's heroes are built from the challenge info itself, and the label shows
            // the info's own combat_power total rather than a sum.
            if (enemy_info.guid > 0)//该用户是玩家
            {
                for (int i = 0; i < enemy_heros.Length; i++)
                {
                    CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                    data.type_ = CompareLineUpType.ENEMY;
                    data.function_ = function_;
                    if (i < enemy_info.heros.Count)
                    {
                        UserHero hero = new UserHero(enemy_info, enemy_info.heros[i]);
                        data.hero = hero;
                    }
                    else
                    {
                        data.hero = null;
                    }
                    enemy_heros[i].BindData(data);
                }

                lb_enemy_power.text = enemy_info.combat_power.ToString();
            }
            else//该用户是机器人
            {
                // Robot power is recomputed per hero with UserHero.CalcCombatPower from the static
                // record. A monster id missing from either table skips that slot without binding
                // it or counting its power.
                int total_power = 0;
                for (int i = 0; i < enemy_heros.Length; i++)
                {
                    CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                    data.function_ = function_;
                    data.type_ = CompareLineUpType.ENEMY;
                    if (i < enemy_info.heros.Count)
                    {
                        StaticHerosRecord record = TableManager.Instance.static_heros.GetRecord(enemy_info.heros[i].monster_id);
                        if (record == null) continue;

                        HeroRecord record2 = TableManager.Instance.hero_.GetRecord(record.hero_id);
                        if (record2 == null) continue;

                        UserHero hero = new UserHero(record2.id, true);
                        data.hero = hero;

                        total_power += UserHero.CalcCombatPower(record);
                    }
                    else
                    {
                        data.hero = null;
                    }

                    enemy_heros[i].BindData(data);
                }

                lb_enemy_power.text = total_power.ToString();
            }
        }

        /// <summary>
        /// 这段代码可以直接搬迁场景系统的那，比较容易搬，因为是战符营救，不牵涉到玩家自身阵型
        /// </summary>
        private void FreshTransportEnemy()
        {
            if (paramer == null)
                return;

            if (paramer.Length <= 0 || !(paramer[0] is TransportRobInfo))
                return;

            TransportRobInfo enemy_info = paramer[0] as TransportRobInfo;

            // This uses the same player/robot split as the arena, but heroes come from
            // enemy_info.lineup, and the player branch sums each hero's combat_power instead of
            // reading a total.
            List<PVPLineUpMetaInfo.HeroInfo> lineup = enemy_info.lineup.heros;

            lb_enemy_name.text = enemy_info.name;

            int total_power = 0;

            if (enemy_info.guid > 0)//该用户是玩家
            {
                for (int i = 0; i < enemy_heros.Length; i++)
                {
                    CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                    data.type_ = CompareLineUpType.ENEMY;
                    data.function_ = function_;
                    if (i < lineup.Count)
                    {
                        UserHero enemy_hero = new UserHero(lineup[i]);
                        data.hero = enemy_hero;
                        total_power += lineup[i].combat_power;
                    }
                    else
                    {
                        data.hero = null;
                    }
                    enemy_heros[i].BindData(data);
                }
            }
            else//该用户是机器人
            {
                for (int i = 0; i < enemy_heros.Length; i++)
                {
                    CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                    data.function_ = function_;
                    data.type_ = CompareLineUpType.ENEMY;
                    if (i < lineup.Count)
                    {
                        StaticHerosRecord record = TableManager.Instance.static_heros.GetRecord(lineup[i].monster_id);
                        if (record == null) continue;

                        HeroRecord record2 = TableManager.Instance.hero_.GetRecord(record.hero_id);
                        if (record2 == null) continue;

                        UserHero hero = new UserHero(record2.id, true);
                        data.hero = hero;

                        total_power += UserHero.CalcCombatPower(record);
                    }
                    else
                    {
                        data.hero = null;
                    }

                    enemy_heros[i].BindData(data);
                }
            }

            lb_enemy_power.text = total_power.ToString();
        }

        public void FreshMyLineUp()
        {
            bool is_arena_enemy = paramer != null && paramer.Length > 0 && paramer[0] is ArenaChallengeInfo;

            // The proxy's hero list is indexed by slot, so it must hold at least
            // my_lineup_heros.Length entries, with null for empty slots.
            List<UserHero> lineup = line_up_adjust.GetProxy().ListUpUserHero();

            // CheckLimitCondition reads heroDicTable, so the result reflects the idle pages built
            // by the last SetIdleHerosData call.
            bool onfoot = CheckLimitCondition();
            for (int i = 0; i < my_lineup_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                data.function_ = function_;
                data.hero = lineup[i];
                data.type_ = CompareLineUpType.MY;
                data.limit_level = global_limit_level;
                data.index_ = i;

                my_lineup_heros[i].BindData(data);
                // The add-hero tip appears only on empty slots, and only when some idle hero could
                // fill them.
                my_lineup_heros[i].ShowAddHeroTips(lineup[i] == null ? onfoot : false);

                // In arena mode only, each of my slots is compared with the enemy hero at the same
                // index, and slots with no enemy counterpart get null. Robot enemies are rebuilt
                // from the static tables in the same way as in FreshArenaEnemy.
                if (is_arena_enemy)
                {
                    ArenaChallengeInfo enemy = paramer[0] as ArenaChallengeInfo;
                    if (enemy == null)
                        continue;

                    if (i < enemy.heros.Count)
                    {
                        if (enemy.guid > 0)
                        {
                            UserHero enemy_hero = new UserHero(enemy, enemy.heros[i]);
                            my_lineup_heros[i].SetElementLimitRelation(enemy_hero);
                        }
                        else
                        {
                            StaticHerosRecord record = TableManager.Instance.static_heros.GetRecord(enemy.heros[i].monster_id);
                            if (record == null) continue;

                            HeroRecord record2 = TableManager.Instance.hero_.GetRecord(record.hero_id);
                            if (record2 == null) continue;

                            UserHero hero = new UserHero(record2.id, true);

                            my_lineup_heros[i].SetElementLimitRelation(hero);
                        }
                    }
                    else
                    {
                        my_lineup_heros[i].SetElementLimitRelation(null);
                    }
                }
            }

            FreshMyPower();
        }

        /// <summary>
        /// Used in desert island mode only. It empties positions whose hero is below the level
        /// floor or dead on the island, then builds a LineUpInfo with the remaining heroes packed
        /// to the front and padding entries with hero_index -1, so the position count stays the
        /// same. For example, positions [A dead, B, empty, C] become [B, C, -1, -1].
        /// </summary>
        private void ResetLineUp()
        {
            dead_hero.Clear();

            List<LineUpPos> lineup = line_up_adjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < lineup.Count; i++)
            {
                if (lineup[i].Hero == null || !lineup[i].Hero.IsActive)
                    continue;

                if (lineup[i].Hero.RawInfo.level < global_limit_level)
                {
                    lineup[i].SetEmpty();
                }
                else
                {
                    // Heroes are matched to their island state by grid_index, and a hero whose
                    // island record is not valid is not treated as dead.
                    DesertIslandHero desert_hero = DesertIslandManager.Instance.GetDesertHero(lineup[i].Hero.RawInfo.grid_index);
                    if (desert_hero.Valid() && desert_hero.Dead)
                    {
                        dead_hero.Add(lineup[i].Hero);
                        lineup[i].SetEmpty();
                    }
                }
            }

            MSG_SC_DesertIslandInfo info = new MSG_SC_DesertIslandInfo { lineup_info = new LineUpInfo() };
            int valid_num = 0;
            for (int i = 0; i < lineup.Count; i++)
            {
                LineUpPosInfo po = new LineUpPosInfo();
                if (lineup[i].Hero != null && lineup[i].Hero.IsActive)
                {
                    // Equip slots keep their order, and an empty equip slot is written as -1.
                    po.hero_index = (int)lineup[i].Hero.RawInfo.grid_index;
                    for (int j = 0; j < lineup[i].Equips.Count; j++)
                    {
                        if (lineup[i].Equips[j] != null)
                        {
                            po.equip_index.Add((int)lineup[i].Equips[j].Info.grid_index);
                        }
                        else
                        {
                            po.equip_index.Add(-1);
                        }
                    }
                    valid_num++;
                    info.lineup_info.heros.Add(po);
                }
            }

            // Padding entries take their equip slot count from the first positions in the list,
            // and every padding entry's equip_index is filled with -1 values.
            if (valid_num < lineup.Count)
            {
                for (int i = 0; i < lineup.Count - valid_num; i++)
                {
                    LineUpPosInfo po = new LineUpPosInfo();
                    po.hero_index = -1;
                    for (int j = 0; j < lineup[i].Equips.Count; j++)
                    {
                        po.equip_index.Add(-1);
                    }
                    info.lineup_info.heros.Add(po);
                }
            }

            // A proxy built from the packed info is attached, so the panel edits the pruned lineup
            // rather than the stored one.
            InitLineUpProxy(info.lineup_info);

            // All dead heroes' names are joined with 、 into one popup message; for example, two
            // heroes give "X、Y".
            if (dead_hero.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dead_hero.Count; i++)
                {
                    if (i > 0)
                        sb.Append("、");
                    sb.Append(dead_hero[i].Name);
                }
                UIManager.Instance.LightPopupWindow(this, string.Format(Text.desert_island_dead_hero, sb.ToString()));
            }
        }

        private void FreshMyPower()
        {
            // The power is computed by the proxy, so the label follows edits that have not been
            // synced yet.
            lb_my_line_power.text = line_up_adjust.GetProxy().GetCombatPower().ToString();
        }

        /// <summary>
        /// Answers whether any idle hero could fill an empty slot. In desert island mode, at least
        /// one idle hero must meet the level floor and have a valid, living island record. In other
        /// modes any hero on page 0 is enough, and page 0 always exists after SetIdleHerosData.
        /// </summary>
        private bool CheckLimitCondition()
        {
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                foreach (KeyValuePair<int, List<UserHero>> bucket in heroDicTable)
                {
                    for (int i = 0; i < bucket.Value.Count; i++)
                    {
                        UserHero hero = bucket.Value[i];

                        // 非存活状态
                        DesertIslandHero desert_hero = DesertIslandManager.Instance.GetDesertHero(hero.RawInfo.grid_index);

                        if (hero.RawInfo.level >= global_limit_level && desert_hero.Valid() && !desert_hero.Dead)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                if (heroDicTable.Count > 0 && heroDicTable[0].Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        public void SetIdleHerosData(int now_index)
        {
            // Popup index n maps to occupation n-1: index 0 gives -1, which disables the filter,
            // and index 3 keeps only occupation 2. The value -2 keeps whatever filter was set
            // last.
            if (now_index != -2) // 星星判断专用
                current_occupation = now_index - 1;

            List<UserHero> line_up_hero = line_up_adjust.GetProxy().ListUpUserHero();

            this.heroDicTable.Clear();

            int idx = 0;
            int level = 0;

            heroDicTable[level] = new List<UserHero>();

            List<UserHero> list = new List<UserHero>();
            foreach (UserHero iter in HeroManager.Instance.AllUserHero)
            {
                if (iter == null || !iter.IsActive)
                    continue;

                // Heroes already in the proxy lineup are left out, so a placed hero drops off the
                // idle pages on the next refresh.
                if (line_up_hero.Contains(iter))
                    continue;

                if (current_occupation >= 0 
                    && iter.heroRecord.occupation != current_occupation)
                    continue;

                list.Add(iter);
            }

            // Heroes are sorted in descending order of the text key from SortHero, compared as
            // strings, so the leading characters decide first.
            list.Sort((UserHero a, UserHero b) =>
            {
                return -SortHero(a).CompareTo(SortHero(b));
            });

            // Buckets are filled idle_heros.Length at a time, and a new empty bucket is opened
            // each time one fills. With 4 heroes per page, 9 heroes give buckets of 4, 4 and 1,
            // while 8 heroes give 4, 4 and a trailing empty bucket.
            for (int i = 0; i < list.Count; ++i)
            {
                heroDicTable[level].Add(list[i]);

                ++idx;
                if (idx % idle_heros.Length == 0)
                {
                    idx = 0;
                    ++level;
                    heroDicTable[level] = new List<UserHero>();
                }
            }

            FreshIdleHerosData();
        }

        /// <summary>
        /// The desert island key starts with 2 for a living hero at or above the floor, 0 for a
        /// dead hero and 1 for a hero under the floor, followed by the scaled hp rate, 100 plus
        /// level, and star. The arena key is 100 plus level, then 10 plus aptitude, taken from
        /// HeroManager's copy; level 45 with aptitude 12 gives "14522". Other modes return an empty
        /// key.
        /// </summary>
        private string SortHero(UserHero hero)
        {
            StringBuilder sb = new StringBuilder();

            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                DesertIslandHero desert_hero = DesertIslandManager.Instance.GetDesertHero(hero.RawInfo.grid_index);

                if (hero.RawInfo.level < global_limit_level)
                {
                    sb.Append(1);
                }
                else
                {
                    sb.Append(desert_hero.Dead ? 0 : 2);
                }

                sb.Append(1000000f * desert_hero.DesertRawInfo.left_hp_rate);
                sb.Append(100 + hero.RawInfo.level);
                sb.Append(hero.Star);
            }
            else if (function_ == ChanllengeFromFunc.ARENA)
            {
                UserHero user_hero = HeroManager.Instance.GetUserHero(hero.RawInfo.grid_index);
                sb.Append(100 + user_hero.RawInfo.level);
                sb.Append(10 + user_hero.Aptitude);
            }

            return sb.ToString();
        }

        public void FreshIdleHerosData()
        {
            // A reset request is used up once, so later refreshes from paging or HeroChange keep
            // the current page.
            page = need_reset_page ? 0 : page;
            if (need_reset_page) // 只有界面刚刚打开第二次为阵型调整时需要重置page
                need_reset_page = false;

            // Wraps to page 0 when the page lies past the last bucket, for instance after the idle
            // list shrinks.
            if (page >= heroDicTable.Count)
                page = 0;

            obj_left.SetActive(page != 0);

            bool empty_list = heroDicTable[heroDicTable.Count - 1].Count == 0; // 快速排布遗留结果，如果最后一个桶有内容，那么得显示4个，不然显示3个就够了

            // With a trailing empty bucket the last real page is Count-2; otherwise it is Count-1.
            // Buckets 4, 4 and empty (Count 3) allow the right arrow only on page 0, while 4, 4, 1
            // allow it on pages 0 and 1. With no idle heroes, the single empty bucket hides the
            // arrow.
            obj_right.SetActive(empty_list ? page < heroDicTable.Count - 2 : page < heroDicTable.Count - 1);

            for (int i = 0; i < idle_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData data = new CompareHeroLineupItem.CompareHeroData();
                data.function_ = function_;
                data.type_ = CompareLineUpType.IDLE;
                data.limit_level = global_limit_level;

                if (i < heroDicTable[page].Count)
                {
                    data.hero = heroDicTable[page][i];
                }
                else
                {
                    data.hero = null;
                }

                data.index_ = i;

                idle_heros[i].BindData(data);
                // Every idle item sends its click to HeroChange, which places the hero.
                idle_heros[i].HeroClick = HeroChange;
            }
        }

        /// <summary>
        /// In desert island mode, heroes with zero remaining hp are refused with a notice, and
        /// heroes below the level floor open the upgrade panel instead of being placed. Otherwise
        /// the hero goes to the first empty lineup position. A negative index means no position is
        /// free and nothing happens. On success, FreshData(false) redraws every row but keeps the
        /// page.
        /// </summary>
        private void HeroChange(GameObject go)
        {
            CompareHeroLineupItem item = go.GetComponent<CompareHeroLineupItem>();
            if (item == null)
                return;

            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                if (item.leftHpRate == 0)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_HDDB_TIPS04"));
                    return;
                }
                else if (item.heroData.RawInfo.level < global_limit_level)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpHeroUpgradePanel>(delegate(Panel p) { (p as LineUpHeroUpgradePanel).Open(item.heroData); }, false, false));
                    return;
                }
            }

            int post = line_up_adjust.GetFirstEmptyPosIndex();
            if (post >= 0 && OnHeroChangeDelegate(post, (int)item.heroData.RawInfo.grid_index))
                FreshData(false);
        }

        private void EquipAdjustClick(GameObject go)
        {
            // The equip panel receives this panel's LineUpAdjust, so its edits act on the same
            // proxy shown here.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandEquipPanel>(delegate (Panel p) { (p as DesertIslandEquipPanel).Open(line_up_adjust); }, false, false));
        }

        private void QuickEquipClick(GameObject go)
        {
            // Auto-equips each valid position in order and stops at the first result that is not
            // OK. The lineup is synced only if every call succeeded, or if there was no valid
            // position, since ret then stays OK.
            List<LineUpPos> lst = line_up_adjust.GetProxy().ListUpHeroList();

            LineUpAdjustRet ret = LineUpAdjustRet.OK;

            for (int i = 0; i < lst.Count; i++)
            {
                if (!lst[i].IsValid())
                    continue;

                ret = line_up_adjust.HeroEquipAll(i, true, false, true);//装备一次性装备所有
                if (ret != LineUpAdjustRet.OK)
                {
                    break;                    
                }
            }

            if (ret == LineUpAdjustRet.OK)
                line_up_adjust.Sync2Server();
            
        }

        private void FightClick(GameObject go)
        {
            // While team matching is running, the player must confirm first. Confirming starts the
            // challenge and then leaves matching, and cancelling does nothing.
            if (TeamManager.Instance.StartMatching)
            {
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go_)
                {
                }));
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                {
                    StartChallenge();//再开始战斗
                    TeamManager.Instance.QuitAutoMatchNotice();
                }));
                UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btns, false, null);
            }
            else
            {
                StartChallenge();
            }
        }

        /// <summary>
        /// Both branches sync the lineup. Only the non-desert modes set the flag first, so that
        /// LineUpSendCallback invokes ClickDelegate instead of hiding the panel.
        /// </summary>
        private void StartChallenge()
        {
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                Adjust.Sync2Server();
            }
            else
            {
                cache_goto_challange_flag_ = true;
                Adjust.Sync2Server();
            }
        }

        public void DesertLineUpCallBack()
        {
            // Only the power label is refreshed; the hero rows are left as they are.
            FreshMyPower();
        }
         
        protected override void OnVisible()
        {
            SetName();
        }

        protected override void OnInvisible()
        {
            // Closing always syncs the current lineup. In non-desert modes the flag is cleared
            // first, so if LineUpSendCallback runs for this sync it takes the hide branch.
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                line_up_adjust.Sync2Server();
            }
            else
            {
                cache_goto_challange_flag_ = false;//如果关闭此面板，则需要取消跳转标志
                line_up_adjust.Sync2Server();
            }
        }

        #endregion

        #region set_and_get

        private void InitLineUpProxy(LineUpInfo lineup_info)
        {
            // A new proxy is built from the given lineup and the main hero id and then attached,
            // so the displayed lineup comes from this info.
            UserLineUpProxy proxy = new UserLineUpProxy();
            proxy.InitLineUp(lineup_info, UserManager.Instance.GetMainHeroID());
            line_up_adjust.Attach(proxy, false);
        }

        private void InitLineUpAdjust()
        {
            // Arena and transport share the championship lineup, while desert island uses its own
            // lineup and then prunes it with ResetLineUp. Any other mode attaches nothing here.
            switch (function_)
            {
                case ChanllengeFromFunc.DESERTISLAND:
                    {
                        InitLineUpProxy(LineUpManager.Instance.GetLineUpInfoByType(LineUpType.LUT_DESERT_ISLAND));
                        ResetLineUp();
                        break;
                    }
                case ChanllengeFromFunc.ARENA:
                case ChanllengeFromFunc.TRANSPORT:
                    {
                        InitLineUpProxy(LineUpManager.Instance.GetLineUpInfoByType(LineUpType.LUT_CHAMPIONSHIP));
                        break;
                    }
            }
        }

        public bool OnHeroChangeDelegate(int pos_index, int hero_index)
        {
            // Returns false for an out-of-range position or when the hero already sits at that
            // position. A hero already in the lineup is swapped with the target position, and one
            // from outside is put on with HeroOnOff. A negative hero_index also goes through
            // HeroOnOff and is marked is_cache. The result is true only for LineUpAdjustRet.OK.
            List<LineUpPos> lineuplist = line_up_adjust.GetProxy().ListUpHeroList();
            bool is_cache = false;  
            LineUpAdjustRet ret = LineUpAdjustRet.OK;

            //上阵英雄
            if (pos_index < 0 || pos_index >= lineuplist.Count)
                return false;

            //老阵型的英雄位置
            int old_pos = -1;
            if (hero_index >= 0)
            {
                for (int i = 0; i < lineuplist.Count; ++i)
                {
                    if (lineuplist[i].Hero != null && lineuplist[i].Hero.RawInfo.grid_index == (uint)hero_index)
                    {
                        old_pos = i;
                        break;
                    }
                }
            }

            //新位置和老位置一致的
            if (old_pos == pos_index)
                return false;

            if (hero_index >= 0)
            {
                if (old_pos >= 0) {
                    //交换阵容   
                    ret=line_up_adjust.HeroExchange(pos_index, old_pos);
                }
                else
                {
                    ret=line_up_adjust.HeroOnOff(pos_index, hero_index, true);
                }
            }
            else
            {
                ret=line_up_adjust.HeroOnOff(pos_index, hero_index, true);
                is_cache = true;
            }
            // Only these two failures show a notice; any other result that is not OK just makes
            // the method return false.
            switch (ret)
            {
                case LineUpAdjustRet.LastHeroOff:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS001"));
                    break;
                case LineUpAdjustRet.OccupationNotMatch:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS002"));
                    break;
            }

            // The fate panel is opened only for a hero coming from outside the lineup, not for
            // swaps or negative indices.
            if (old_pos < 0 && is_cache==false)
                line_up_adjust.OpenFateActivePanel(pos_index);

            return ret == LineUpAdjustRet.OK;
        }

        private void SetName()
        {
            // The action button caption depends on the mode, and arena or any mode not listed here
            // uses the generic challenge text.
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                lb_btn_name.text = string.Format(Text.desert_island_btn_name);
            }
            else if (function_ == ChanllengeFromFunc.TRANSPORT)
            {
                lb_btn_name.text = string.Format(Text.transport_str_rob);
            }
            else
            {
                lb_btn_name.text = string.Format(Text.s_Challenge);
            }

        }
        #endregion
    }
}
