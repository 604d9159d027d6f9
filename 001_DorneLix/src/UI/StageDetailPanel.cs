/*
 * Runs a Unity detail panel shown before a stage fight: recommended power, entry cost, special
 * limit, currency reward, a merged drop list and, for explore stages, the fastest clearer, star
 * conditions and fight counts. Open stores the stage, stage type and lineup type and then sets
 * Show. OnVisible runs FreshData for table-driven content and, for explore stages,
 * FreshDynamticData, which first replaces explore_stage_ with the latest copy held by
 * ExploreManager. The team header is redrawn on show and on game event 2012, subscribed in
 * OnEventSetup and removed in OnDestroy. Challenge checks the cost with CheckConsume and then
 * sends an explore or activity command.
 */
using DorneLix.Network;
using proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class StageDetailPanel : Panel 
    {
        public GameObject obj_star;
        public GameObject obj_consume;
        public UILabel lb_consume_type;
        public GameObject obj_consume_gold;
        public GameObject obj_consume_diamond;
        public GameObject obj_consume_energy;
        public UILabel lb_win_condition;
        public GameObject obj_special_limit;
        public UILabel lb_special_limit;
        public GameObject obj_gold;
        public GameObject obj_guild_coin;
        public GameObject obj_pvp_coin;
        public GameObject obj_pve_coin;
        public GameObject obj_prestige_world;
        public GameObject obj_prestige_force;
        public UISprite sp_prestige_force;

        public GameObject obj_red_point;

        public GameObject slotStageDetail;

        public UILabel titleName;
        public TexturePoint heroIcon;
        public UILabel teamName;
        public UILabel teamPower;
        public UILabel poweNeed;
        public GameObject[] StageTypes;
        public StarDetail[] starDetails;
        public UIGrid starGrid;
        public UILabel firstHero;
        public UILabel experienceNum;
        public UILabel goldNum;
        public ContainerScrollView containerScrollView;
        public UILabel powerConsume;
        public UILabel timesDetail;
        public UILabel timesDetail1;
        public UILabel timesDetail2;
        public GameObject fightBtn;
        public GameObject adjustLineupBtn;

        public UILabel droptext;

        /// <summary>
        /// Copied from the stage table's limit_id each time FreshData gets past the consume lookup.
        /// </summary>
        private int limit_id_;

        private int currentIndex;

        private int sweep_times_;

        /// <summary>
        /// Prefab loaded through OnLoadRes and fetched in OnEventSetup; every drop-list slot
        /// created in FreshProbList is built from it.
        /// </summary>
        private GameObject gridAwardTemplate;
        private ExploreStage exploreStage;

        private GridAwardSquare teamMainHero;

        /// <summary>
        /// Lineup whose team header is drawn, which the adjust button opens, and which is handed to
        /// StageManager.DoChallenge.
        /// </summary>
        private LineUpType lineUpType;

        /// <summary>
        /// Selects the branches in OnVisible and SendChallengeMsg; the explore Open overload always
        /// sets it to ST_EXPLORE.
        /// </summary>
        private StageType stage_type;
        private StageUnit stage_;
        /// <summary>
        /// Assigned only by the explore Open overload; several methods swap it for ExploreManager's
        /// latest copy before reading it, so star and fight data stay current.
        /// </summary>
        private ExploreStage explore_stage_;

        /// <summary>
        /// Set by the caller; read only by SendChallengeMsg for activity and hero-practice stages.
        /// </summary>
        public int ActivityId { get; set; }
        public int ActivityDiffId { get; set; }

        /// <summary>
        /// Index of the last drop entry before duplicates are merged, so it can point past the
        /// merged list's end.
        /// </summary>
        private int lastIndex = -1;


        /// <summary>
        /// The path must match the one passed to GetLoadRes in OnEventSetup, or the slot template
        /// comes back null.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            UIEventListener.Get(fightBtn).onClick += OnChallengeButtonClick;
            UIEventListener.Get(adjustLineupBtn).onClick += OnAdjustButtonClick;
            UIEventListener.Get(firstHero.gameObject).onClick += OnFastPlayerInfoClick;

            containerScrollView.Init(slotStageDetail, 1, 0, 0);
            DorneLix.Evteno.GameEvent.Subscribe(2012, RefreshTeamMainHero);
        }

        /// <summary>
        /// Activity and hero-practice stages hide the fastest-player link and all three fight-count
        /// labels; explore stages fill them in FreshDynamticData after FreshData has drawn the
        /// static part.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            currentIndex = 0;
            FreshData();
            firstHero.gameObject.SetActive(true);
            timesDetail.gameObject.SetActive(true);
            if (StageType.ST_ACTIVITY == stage_type || StageType.ST_HERO_PRACTICE == stage_type)
            {
                firstHero.gameObject.SetActive(false);
                timesDetail.text = string.Empty;
                timesDetail1.text = string.Empty;
                timesDetail2.text = string.Empty;
                timesDetail.gameObject.SetActive(false);
                timesDetail1.gameObject.SetActive(false);
                timesDetail2.gameObject.SetActive(false);
            }
            else if (stage_type == StageType.ST_EXPLORE)
            {
                FreshDynamticData();
            }
            RefreshTeamMainHero();
        }

        protected override void OnDestroy()
        {
            DorneLix.Evteno.GameEvent.Unsubscribe(2012, RefreshTeamMainHero);

            base.OnDestroy();
        }

        /// <summary>
        /// Fetches the stage again so the guid comes from the newest sync; if ExploreManager has no
        /// such stage, no view request is sent.
        /// </summary>
        void OnFastPlayerInfoClick(GameObject go)
        {
            ExploreStage latest_stage = ExploreManager.Instance.GetStage((ExploreMapType)explore_stage_.MapType, explore_stage_.SectionIndex, explore_stage_.StageIndex);
            if (latest_stage == null)
                return;
            explore_stage_ = latest_stage;
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(explore_stage_.FastPlayer.guid,true);
        }

        /// <summary>
        /// The lineup panel loads asynchronously, so it opens with the same lineup type only once
        /// the coroutine delivers it.
        /// </summary>
        void OnAdjustButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(p =>
                {
                    ((NewSmallLineUpPanel)p).Open(lineUpType);
                }));
        }

        /// <summary>
        /// Hides all six reward-currency icons, then shows the given one, so the last call decides
        /// which single icon is visible.
        /// </summary>
        void ShowCoinIcon(GameObject obj)
        {
            obj_gold.SetActive(false);
            obj_guild_coin.SetActive(false);
            obj_pvp_coin.SetActive(false);
            obj_pve_coin.SetActive(false);
            obj_prestige_force.SetActive(false);
            obj_prestige_world.SetActive(false);
            obj.SetActive(true);
        }

        public void FreshData()
        {
            // need is the last recommended value, or 0 for an empty list, which leaves the label
            // blank.
            List<int> level_need = stage_.TBStage.recommend_fight_value;
            int need = level_need.Count <= 0 ? 0 : level_need[level_need.Count - 1];
            // use_fight_value 1 picks a tiered text; any other nonzero value reads level_need[2],
            // so the list must then hold at least three entries.
            if (0 < need && stage_.TBStage.use_fight_value != 0)
            {
                int power = LineUpManager.Instance.GetCombatPower();
                if (stage_.TBStage.use_fight_value == 1)
                {
                    // temp ends at the first tier above the current power, capped at Count-1. With
                    // [1000,2000,3000] and power 1500, temp is 1; with power 5000 the loop stops
                    // at 2, and the text is formatted with need 3000.
                    int temp = 0;
                    for (; temp < level_need.Count - 1; ++temp)
                        if (level_need[temp] > power)
                            break;
                    poweNeed.text = string.Format(Locale.Text.recommend_fight_value[temp], need);
                }
                else
                {
                    // Index 0 when the third value is above the lineup power, otherwise 1.
                    int i = level_need[2] > power ? 0 : 1;
                    poweNeed.text = string.Format(Locale.Text.recommend_fight_value_2[i], need);
                }
            }
            else
            {
                poweNeed.text = string.Empty;
            }

            this.titleName.text = Table.StringTable.getValue(stage_.TBStage.name);
            // A negative consume_id means no cost, so the consume block is not shown and the label
            // reads +0.
            if (stage_.TBStage.consume_id < 0)
            {
                this.experienceNum.text = "+0";
            }
            else
            {
                obj_consume.SetActive(true);
                // CheckConsume is called here only to draw the cost icon and amount; its result is
                // ignored.
                CheckConsume();
                table.StageConsumeRecord consume = TableManager.Instance.stage_consume_.GetRecord(stage_.TBStage.consume_id);
                // A missing consume record returns early, so the limit, win condition, reward and
                // drop list keep whatever they showed before.
                if (consume == null)
                    return;
                int energy = consume.energy;
                // An energy value of -1 is shown as +0.
                if (consume.energy == -1)
                    energy = 0;
                this.experienceNum.text = "+" + energy;
            }

            limit_id_ = stage_.TBStage.limit_id;
            table.StageLimitRecord limit = TableManager.Instance.stage_limit_.GetRecord(stage_.TBStage.limit_id);
            if (limit != null)
            {
                lb_special_limit.text = Table.StringTable.getValue("D_SPECIAL_LIMIT") + Table.StringTable.getValue(limit.desc);
                obj_special_limit.SetActive(true);
            }
            else
            {
                obj_special_limit.SetActive(false);
            }

            // Stays hidden unless a positive currency amount is found below.
            goldNum.gameObject.SetActive(false);
            lb_win_condition.text = Table.StringTable.getValue(stage_.TBStage.desc_aim);
            if (stage_.TBStage.award_id < 0)
            {
                goldNum.text = "+0";
                ShowCoinIcon(obj_gold);
            }
            else
            {
                table.StageAwardRecord award = TableManager.Instance.stage_award_.GetRecord(stage_.TBStage.award_id);
                if (award == null)
                {
                    goldNum.text = "+0";
                }
                else
                {
                    int tmpvalue = 0;
                    // Gold is the default icon; the chain then takes the first positive amount in
                    // the order guild, pvp, pve, force prestige, world prestige, gold. With
                    // guild_coin 0 and pvp_coin 50, the pvp icon and +50 are shown; with none
                    // positive, the gold icon stays and the label stays hidden.
                    ShowCoinIcon(obj_gold);
                    if (award.guild_coin > 0)
                    {
                        tmpvalue = award.guild_coin;
                        ShowCoinIcon(obj_guild_coin);
                    }
                    else if (award.pvp_coin > 0)
                    {
                        tmpvalue = award.pvp_coin;
                        ShowCoinIcon(obj_pvp_coin);
                    }
                    else if (award.pve_coin > 0)
                    {
                        tmpvalue = award.pve_coin;
                        ShowCoinIcon(obj_pve_coin);
                    }
                    else if (award.force_prestige > 0)
                    {
                        tmpvalue = award.force_prestige;
                        ShowCoinIcon(obj_prestige_force);
                        // force_id indexes the race icon table directly.
                        sp_prestige_force.spriteName = Atlas.Sprite.race_icon[award.force_id];
                        sp_prestige_force.MakePixelPerfect();
                    }
                    else if (award.world_prestige > 0)
                    {
                        tmpvalue = award.world_prestige;
                        ShowCoinIcon(obj_prestige_world);
                    }
                    else if (award.gold > 0)
                    {
                        tmpvalue = award.gold;
                        ShowCoinIcon(obj_gold);
                    }

                    if (tmpvalue > 0)
                    {
                        this.goldNum.text = "+" + tmpvalue.ToString();
                        goldNum.gameObject.SetActive(true);
                    }
                }
            }

            // The star block is hidden here; FreshDynamticData turns it back on for explore
            // stages, and it also hides the win condition shown on the next line.
            this.obj_star.SetActive(false);
            lb_win_condition.gameObject.SetActive(true);
            IsRedDotOn();
            FreshProbList();
        }

        /// <summary>
        /// Builds the drop list. For explore stages it puts unclaimed first-clear and star rewards
        /// ahead of the random package, merges duplicate entries, and binds the result to
        /// scroll-view slots.
        /// </summary>
        void FreshProbList()
        {
            string str = Table.StringTable.getUiValue("D_UI_STAGE_DETAIL_PANEL_3");
            // Every slot is hidden first, so a missing award record below leaves the list empty
            // and the header text unchanged.
            containerScrollView.HideAll();
            List<GridAward.AwardInfo> allAward = new List<GridAward.AwardInfo>();
            List<AwardSourceType> awardSourcelist = new List<AwardSourceType>();
            if (stage_.TBStage.award_id >= 0)
            {
                table.StageAwardRecord award = TableManager.Instance.stage_award_.GetRecord(stage_.TBStage.award_id);
                if (award == null)
                {
                    return;
                }

                if (stage_type == proto.StageType.ST_EXPLORE)
                {
                    ExploreStage latest_stage = ExploreManager.Instance.GetStage((ExploreMapType)explore_stage_.MapType, explore_stage_.SectionIndex, explore_stage_.StageIndex);
                    if (latest_stage != null)
                        explore_stage_ = latest_stage;

                    // Bonus rows are added only when ExploreManager has the stage; otherwise only
                    // the random package is listed.
                    if (latest_stage != null)
                    {
                        // While the stage is unfinished, the header switches to the first-clear
                        // text and every first-clear reward is listed.
                        if (!explore_stage_.Finish)
                        {
                            str = Table.StringTable.getUiValue("D_UI_STAGE_DETAIL_PANEL_10");

                            for (int i = 0; i < award.first_award.Count; i++)
                            {
                                allAward.Add(new GridAward.AwardInfo(award.first_award[i].type, award.first_award[i].id, 0));
                                awardSourcelist.Add(proto.AwardSourceType.AST_FIRST);
                            }
                        }

                        // The first star reward is listed below two stars and the second below
                        // three. At StarNum 2 only the second is added; at 3 neither is.
                        if (explore_stage_.StarNum < 2 && award.star_award.Count > 0)
                        {
                            allAward.Add(new GridAward.AwardInfo(award.star_award[0].type, award.star_award[0].id, 0));
                            awardSourcelist.Add(proto.AwardSourceType.AST_STAR);
                        }

                        if (explore_stage_.StarNum<3 && award.star_award.Count > 1)
                        {
                            allAward.Add(new GridAward.AwardInfo(award.star_award[1].type, award.star_award[1].id, 0));
                            awardSourcelist.Add(proto.AwardSourceType.AST_TIMES);
                        }
                    }
                }

                allAward.AddRange(RandomAwardHelper.GetDisplayAwardlist(award.random_package_award_id , false));
                lastIndex = allAward.Count - 1;
            }
            droptext.text = str;

            // Merges duplicates by type and id into the earliest matching entry and removes the
            // later one. The index is not advanced after a removal because the next entry shifts
            // into its place: [A, B, A] becomes [A, B].
            int index = 0;
            while (index < allAward.Count)
            {
                bool remove = false;
                GridAward.AwardInfo award = allAward[index];

                for (int i = 0; i < index; ++i)
                {
                    GridAward.AwardInfo tmp_award = allAward[i];
                    if (award.type == tmp_award.type && award.id == tmp_award.id)
                    {
                        tmp_award.count += award.count;
                        tmp_award.score += award.score;

                        allAward.RemoveAt(index);
                        remove = true;
                        break;
                    }
                }

                if (!remove)
                    index++;
            }

            // At least four slots are always bound. With two awards, slots 0 to 3 are used and
            // slots 2 and 3 get a null awardInfo; slots are reused by their index key and created
            // from the template on first use.
            for (int i = 0; i < Mathf.Max(allAward.Count,4); ++i)
            {
                SlotStageDetail slot = containerScrollView.GetElement<SlotStageDetail>(i.ToString());
                if (slot == null)
                {
                    slot = containerScrollView.NewElement<SlotStageDetail>(i.ToString());
                    slot.SetupPrefabGameObject(gridAwardTemplate);
                }
               
                SlotStageDetailData stage_Detail_Data = new SlotStageDetailData();
                stage_Detail_Data.awardInfo = allAward.Count <= i ? null : allAward[i];
                slot.BindData(stage_Detail_Data);
                // The zero-padded name, such as slot03, keeps two-digit indices in a fixed width.
                slot.name = string.Format("slot{0:D2}", i);
            }
            
            containerScrollView.Reposition(true, true);
        }

        /// <summary>
        /// Refreshes the explore-only parts: fastest clearer, stage-form marker, star conditions
        /// and fight counts. Does nothing if ExploreManager has no current copy of the stage.
        /// </summary>
        public void FreshDynamticData()
        {
            ExploreStage latest_stage = ExploreManager.Instance.GetStage((ExploreMapType)explore_stage_.MapType, explore_stage_.SectionIndex, explore_stage_.StageIndex);
            if (latest_stage == null)
                return;
            explore_stage_ = latest_stage;

            List<int> requestlist = new List<int>();
            requestlist.Add(explore_stage_.MapType);
            requestlist.Add(explore_stage_.SectionIndex);
            requestlist.Add(explore_stage_.StageIndex);
            firstHero.gameObject.SetActive(true);
            firstHero.text = string.Empty;
            // Only elite and normal forms have a fastest clearer. With no sync data yet, a sync
            // request is sent and the label stays empty; a guid of 0 also leaves it empty.
            if (explore_stage_.StageForm == ExploreStageForm.ESF_ELITE || explore_stage_.StageForm == ExploreStageForm.ESF_NORMAL)
            {
                ExploreStageSynInfo.TopFinishUserInfo fastPlayer = explore_stage_.FastPlayer;
                if (fastPlayer != null)
                {
                    if (fastPlayer.guid > 0)
                        firstHero.text = Table.StringTable.getValue("D_FAST") + "[u]" + fastPlayer.name + "[/u]";
                }
                else
                {
                    MSG_CS_ExploreSynStage msg = new MSG_CS_ExploreSynStage();
                    msg.map_type = explore_stage_.MapType;
                    msg.section_index = explore_stage_.SectionIndex;
                    msg.stage_index = explore_stage_.StageIndex;
                    NetworkManager.Instance.SendMessage(msg, false);
                }
            }

            // The link is shown only when a name was filled in.
            firstHero.gameObject.SetActive(!firstHero.text.Equals(string.Empty));
            lb_win_condition.gameObject.SetActive(false);
            for (int i = 0; i < StageTypes.Length; i++)
            {
                // StageTypes is indexed by the StageForm enum value, so only the marker for the
                // current form is shown.
                StageTypes[i].SetActive(i == (int)explore_stage_.StageForm);
            }
            obj_star.gameObject.SetActive(true);
            // All stars are hidden first so that entries beyond the stage's evaluation list, or
            // with missing records, stay hidden.
            for (int i = 0; i < starDetails.Length; ++i)
            {
                starDetails[i].star.gameObject.SetActive(false);
            }
            for (int i = 0; i < starDetails.Length; i++)
            {
                if (i < stage_.TBStage.evalute_id.Count)
                {
                    table.StageEvaluteRecord evalute = TableManager.Instance.stage_evalute_.GetRecord(stage_.TBStage.evalute_id[i]);
                    if (evalute != null)
                    {
                        starDetails[i].star.gameObject.SetActive(true);

                        // Sprite 0 marks an earned star and sprite 1 an unearned one.
                        starDetails[i].star.spriteName = explore_stage_.IsStarGet(i) ? Atlas.Sprite.stage_stars[0] : Atlas.Sprite.stage_stars[1];
                        starDetails[i].detail.text = StageUnit.FormatEvaluteDesc(evalute);
                    }
                }
            }
            starGrid.Reposition();
            // A negative maximum means there is no fight limit, so the count labels are cleared.
            if (stage_.TBStage.max_fight_times < 0)
            {
                timesDetail.text = string.Empty;
                timesDetail1.text = string.Empty;
                timesDetail2.text = string.Empty;
                return;
            }
            // With FightTimes 2 and a maximum of 5, each label shows the times text followed by
            // (2/5).
            timesDetail.text = Table.StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
            timesDetail1.text = Table.StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
            timesDetail2.text = Table.StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
        }

        

        /// <summary>
        /// Entry point for non-explore stages. It is ignored while the panel is already shown,
        /// leaves the panel hidden for a null stage, and does not touch explore_stage_.
        /// </summary>
        public void Open(StageType stage_type, StageUnit stage, LineUpType lineUpType)
        {
            if (Show)
                return;

            this.stage_ = stage;
            if (stage_ == null) return;

            this.stage_type = stage_type;
            this.lineUpType = lineUpType;

            Show = true;
        }

        /// <summary>
        /// Entry point for explore stages. explore_stage is dereferenced before any check, so it
        /// must not be null; explore_stage_ is set even when the stage turns out to be null and the
        /// panel stays hidden.
        /// </summary>
        public void Open(ExploreStage explore_stage, LineUpType lineUpType = LineUpType.LUT_EXPLORE)
        {
            if (Show)
                return;

            this.stage_ = explore_stage.Stage;
            this.explore_stage_ = explore_stage;
            if (stage_ == null)
                return;

            this.lineUpType = lineUpType;

            stage_type = StageType.ST_EXPLORE;

            // Prepares ExploreManager's battle cache for this map, section and stage before the
            // panel is shown.
            ExploreManager.Instance.BattleCache.Init((ExploreMapType)explore_stage_.MapType, explore_stage_.SectionIndex, explore_stage_.StageIndex);

            Show = true;
        }

        /// <summary>
        /// Adapter matching the GameEvent handler signature; the event id and arguments are
        /// ignored.
        /// </summary>
        void RefreshTeamMainHero(int e, object[] p)
        {
            RefreshTeamMainHero();
        }

        /// <summary>
        /// Builds a temporary lineup proxy from the saved lineup for lineUpType plus the main hero,
        /// then shows the first listed hero's icon, the team number (index + 1, so index 0 shows 1)
        /// and the proxy's combat power.
        /// </summary>
        void RefreshTeamMainHero()
        {
            int selectLineUpIndex = LineUpManager.Instance.GetLineUpIndexByType(lineUpType);
            LineUpAdjust lineUpAdjust = new LineUpAdjust();
            UserLineUpProxy lineUp = new UserLineUpProxy();
            lineUp.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(selectLineUpIndex), UserManager.Instance.GetMainHeroID());
            lineUpAdjust.Attach(lineUp, true);
            List<LineUpPos> lpList = lineUp.ListUpHeroList();
            // The icon is kept unchanged when the lineup is empty or the first hero has no record.
            if (lpList.Count > 0 && lpList[0].Hero != null && lpList[0].Hero.heroRecord != null)
                heroIcon.SetIcon(lineUp.ListUpHeroList()[0].Hero.heroRecord.icon, false, true);
            this.teamName.text = Table.StringTable.getValue("D_TEAM") + (selectLineUpIndex + 1);
            this.teamPower.text = Table.StringTable.getValue("D_POWER_0") + lineUp.GetCombatPower();
        }

        /// <summary>
        /// A failed cost check stops the fight. Explore boss stages send the challenge directly;
        /// all other stages go through StageManager.DoChallenge, which receives SendChallengeMsg as
        /// its callback.
        /// </summary>
        public void Challenge()
        {
            if (!CheckConsume())
                return;

            if (stage_type == StageType.ST_EXPLORE && explore_stage_.StageForm == ExploreStageForm.ESF_BOSS)
            {
                SendChallengeMsg();
            }
            else
            {
                StageManager.Instance.DoChallenge(stage_.TBStage,
                () =>
                {
                    SendChallengeMsg();
                },
                lineUpType);
            }
        }

        /// <summary>
        /// Draws the cost for the first positive field in the order energy, gold, diamond, item.
        /// Only gold and diamond can return false, with a true flag passed to the balance checks;
        /// energy, item, no cost and a missing record all return true.
        /// </summary>
        private bool CheckConsume()
        {
            bool can_fight = true;

            obj_consume_gold.SetActive(false);
            obj_consume_diamond.SetActive(false);
            obj_consume_energy.SetActive(false);
            lb_consume_type.gameObject.SetActive(false);
            if (stage_.TBStage.consume_id >= 0)
            {
                table.StageConsumeRecord tb_consume = TableManager.Instance.stage_consume_.GetRecord(stage_.TBStage.consume_id);
                if (tb_consume == null)
                    return can_fight;

                if (tb_consume.energy > 0)
                {
                    this.powerConsume.text = "-" + tb_consume.energy;
                    obj_consume_energy.SetActive(true);
                }
                else if (tb_consume.gold > 0)
                {
                    this.powerConsume.text = "-" + tb_consume.gold;
                    obj_consume_gold.SetActive(true);
                    can_fight = UserManager.Instance.IsGoldEnough(tb_consume.gold, true);
                }
                else if (tb_consume.diamond > 0)
                {
                    this.powerConsume.text = "-" + tb_consume.diamond;
                    obj_consume_diamond.SetActive(true);
                    can_fight = UserManager.Instance.IsDiamondEnough(tb_consume.diamond, true);
                }
                else if (tb_consume.item_id > 0)
                {
                    lb_consume_type.gameObject.SetActive(true);

                    // Assigned with = rather than +=, so repeated calls replace the handler
                    // instead of stacking clicks.
                    UIEventListener.Get(lb_consume_type.gameObject).onClick = (go) =>
                    {
                        OnPropItemClick(tb_consume.item_id);
                    };

                    lb_consume_type.text = string.Format(Locale.Text.explore_consume_type[3], UICommon.GetAwardName(4, tb_consume.item_id));
                    this.powerConsume.text = "-" + tb_consume.item_num.ToString();
                }
            }

            return can_fight;
        }

        void OnPropItemClick(int itemID)
        {
            UICommon.AwardClickDetail(4, itemID);
        }

        void OnChallengeButtonClick(GameObject go)
        {
            Challenge();
        }

        /// <summary>
        /// Explore stages send section, map and stage in that argument order. Activity and
        /// hero-practice stages send ActivityId with the parameters [ActivityDiffId, 0]. Any other
        /// stage type sends nothing.
        /// </summary>
        void SendChallengeMsg()
        {
            switch (stage_type)
            {
                case proto.StageType.ST_EXPLORE:
                    ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(explore_stage_.SectionIndex, explore_stage_.MapType, explore_stage_.StageIndex, 0);
                    break;
                case proto.StageType.ST_ACTIVITY:
                case proto.StageType.ST_HERO_PRACTICE:
                    {
                        List<long> para = new List<long>();
                        para.Add(ActivityDiffId);
                        para.Add(0L);
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(ActivityId, 0, para);
                    }
                    break;
            }
        }

        public void IsRedDotOn()
        {
        }

        /// <summary>
        /// Serializable so each star sprite and its condition label can be paired in the inspector;
        /// FreshDynamticData fills one pair per evaluation entry.
        /// </summary>
        [Serializable]
        public class StarDetail
        {
            public UISprite star;
            public UILabel detail;
        }

    }
}
