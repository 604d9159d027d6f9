/*
 * Result panel shown after a stage or battle ends. Each Open overload stores the server's result
 * data and the win/lose flags, then sets Show. OnVisible then either shows the team statistics
 * view or starts the ShowMain coroutine. ShowMain picks a layout from the scene state and stage
 * type, fills the star, arena or story sections, lays out the buttons and award rows, and then
 * runs PlayAwardAnim for the count-up numbers and experience bars. For normal stages it also runs
 * PlayStarAnime. When the panel is hidden, OnInvisible restores battle input, or sends the explore
 * map to the next stage or back to the map, based on the flag that OnNextClick sets.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;
using DorneLix.Scene;
using DorneLix.Table;
using UnityEngine;
using proto;


namespace DorneLix.UI {
    public class StageVictoryPanel : Panel {
        /// <summary>
        /// One instance per stage kind. ResetLayout reads only showPart: it hides all four and then
        /// activates the chosen one.
        /// </summary>
        [Serializable]
        public struct Layout {
            public GameObject showPart;
            public int redLength;
            public int centerPartY;
        }

        // 动画播放3秒
        private const int ANIM_PLAY_TIME = 3;

        // 界面显示的4个角色头像
        private const int SHOW_HEAD_COUNT = 4;

        // 展示的奖励个数
        private const int SHOW_ITEM_COUNT = 4;

        public GameObject flag_victory;
        public GameObject flag_failed;
        public GameObject mainObject;
        public StagePlayerStatistics playerStatistics;

        public Layout stageLayout;
        public Layout arenaLayout;
        public Layout infiniteLayout;
        public Layout storyLayout;

        public UILabel lb_total_title;

        public Transform tf_center_part;

        public GameObject obj_award_part;

        public Transform tf_none_award_center_pos;

        public GameObject obj_none_award_part;

        public GameObject obj_infinite_des;

        public UILabel lb_infinite_rank;

        public UILabel lb_infinite_score;

        public UILabel lb_rank_before;

        public UILabel lb_rank_after;

        public UILabel lb_diamond;

        public UILabel lb_cannot_get_diamond;

        public Animation[] anim_lb_list;

        public EffectPoint ep_rank_effect;

        /// <summary>
        /// One slider per hero head, indexed in step with heros and the three exp_*_scale arrays.
        /// </summary>
        public UISlider[] sl_head_exp = new UISlider[SHOW_HEAD_COUNT];

        /// <summary>
        /// Indexed by display slot, not by star bit. UpdateStars fills earned stars' descriptions
        /// into the lowest slots.
        /// </summary>
        public UILabel[] lb_star_des_color_;

        public UILabel[] lb_star_des_gray_;

        public GameObject obj_star;

        public Transform[] tf_star_pos;

        public GameObject[] obj_star_got;

        /// <summary>
        /// PlayStarAnime plays the tweens on the first count entries, so this array needs at least
        /// as many entries as the largest star count.
        /// </summary>
        public GameObject[] obj_star_anime;

        /// <summary>
        /// ShowMain hides the first three. PlayStarAnime turns them back on one by one as each star
        /// appears.
        /// </summary>
        public GameObject[] obj_star_appear_effects;

        public GameObject obj_star_line;

        /// <summary>
        /// StarLayOut copies these positions (explore) or starPositionStory (story/simple) into
        /// tf_star_pos by index, so both arrays need at least tf_star_pos.Length entries.
        /// </summary>
        public Vector3[] starPositionExplore;

        public Vector3[] starPositionStory;

        public UIGrid heroGrid;

        public UILabel lb_risk_level;

        public UISlider sl_exp;

        public UILabel lb_exp_detail;

        /// <summary>
        /// OnEventSetup creates one coin label under each transform and stores its CoinNumLabel in
        /// coin_num_label_ at the same index.
        /// </summary>
        public Transform[] tf_coin_pos;

        public UILabel lb_knowledge_num;

        public GameObject default_award_root;

        public GameObject guild_war_award_root;

        public UILabel all_guild_score;

        public UILabel my_guild_score;

        public ButtonTips all_guild_score_tips;

        public ButtonTips my_guild_score_tips;

        public GameObject obj_levelup_arrow;

        public UIGrid gr_buttons;

        public GameObject obj_next_button;

        public GameObject obj_again_button;

        public GameObject obj_confirm_button;

        public UILabel lb_time_cost;


        public GameObject obj_vip_expedition;


        /// <summary>
        /// Award rows are keyed by their index as a string ("0", "1", ...). Each row shows up to
        /// SHOW_ITEM_COUNT awards, and PlayStarAnime walks the keys in order until a lookup returns
        /// null.
        /// </summary>
        public ContainerScrollView container_scroll_view_;

        public Transform tf_drag_flag;
        public GameObject slotTemplate;
        public GameObject obj_template_coin_label;

        /// <summary>
        /// Rebuilt on every ShowMain from the result data through StageAwardUtils.FormatAward.
        /// </summary>
        private List<StageResultAward> playerAwardList;

        /// <summary>
        /// Set by either Open overload. OnVisible, ShowMain, Close and the award animation all read
        /// it, so a successful Open must come before the panel becomes visible.
        /// </summary>
        private StageResultData _stage_result_data;

        /// <summary>
        /// Award square prefab from OnLoadRes. Each award row built in ShowMain is set up with it.
        /// </summary>
        private GameObject obj_grid_award;

        /// <summary>
        /// Set by OnNextClick outside battle and read in OnInvisible to choose between the
        /// next-stage view and the map. OnVisible clears it outside battle so an earlier choice
        /// does not carry over.
        /// </summary>
        private bool openNextStageDetail = false;

        // 是否打开玩家全队统计界面
        private bool showPlayerStatistics = false;

        /// <summary>
        /// Per-head exp progress measured in levels: the fraction already gained in the starting
        /// level, plus whole levels gained, minus that starting fraction. InitHeroInfo fills it and
        /// PlayAwardAnim reads it.
        /// </summary>
        private float[] exp_move_scale = new float[SHOW_HEAD_COUNT];

        /// <summary>
        /// Fraction of the bar filled at the start level, before_exp / max_exp of that level.
        /// </summary>
        private float[] exp_start_scale = new float[SHOW_HEAD_COUNT];

        /// <summary>
        /// Fraction of the bar filled at the end level, after_exp / max_exp of that level.
        /// PlayAwardAnim snaps the sliders to it once the count-up is done.
        /// </summary>
        private float[] exp_end_scale = new float[SHOW_HEAD_COUNT];

        private CoinNumLabel[] coin_num_label_ = new CoinNumLabel[2];

        private GridHeroSquare[] heros = new GridHeroSquare[SHOW_HEAD_COUNT];

        /// <summary>
        /// Star bitmask from MSG_SC_EndBattle, where bits 0 to 2 each stand for one evaluation.
        /// ShowMain uses it for stage types other than normal, arena and campaign.
        /// </summary>
        byte finalStarFlag = 0;

        //标记输入系统是否启用
        private bool inputState;

        #region 重载接口

        /// <summary>
        /// Registers both prefabs. OnEventSetup fetches them with the same path strings, so the
        /// paths must match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        // Use this for initialization
        protected override void OnEventSetup()
        {
            obj_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            // Confirm goes through Close, so a battle is left through StageManager.BackToMain
            // before the panel hides.
            UIEventListener.Get(obj_confirm_button).onClick = (go) => { Close(); };
            UIEventListener.Get(obj_again_button).onClick = OnAgainClick;
            UIEventListener.Get(obj_next_button).onClick = OnNextClick;

            // Builds one coin label per coin position, scaled 0.95 under its holder.
            for (int i = 0; i < tf_coin_pos.Length; ++i)
            {
                GameObject go = UICommon.InstantiatePrefabToHolder(obj_template_coin_label, tf_coin_pos[i], 0.95f);
                go.SetActive(true);
                coin_num_label_[i] = go.GetComponent<CoinNumLabel>();
            }

            // Fills heroGrid with SHOW_HEAD_COUNT hero cells. Reposition runs once, after every
            // cell has been added.
            for (int i = 0; i < heros.Length; ++i)
            {
                GameObject hero_cell = UICommon.InstantiatePrefabToHolder(GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject, heroGrid.transform);
                heros[i] = hero_cell.GetComponent<GridHeroSquare>();
            }
            heroGrid.Reposition();

            // The scroll view clones slotTemplate for new rows. tf_drag_flag is handed over as the
            // flag that controls whether the view can scroll.
            container_scroll_view_.Init(slotTemplate);
            container_scroll_view_.SetCanScrollFlag(tf_drag_flag);
        }

        /// <summary>
        /// Battle input is switched off while the panel is up and the previous state is kept for
        /// OnInvisible. The main view is built by a coroutine so the star and award animations can
        /// run over several frames.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                inputState = InputSystem.enabled;
                InputSystem.enabled = false;
            }
            else
            {
                openNextStageDetail = false;
            }
            if (showPlayerStatistics)
            {
                playerStatistics.Show();
            }
            else
            {
                StartCoroutine(ShowMain());
            }

            // Set on every showing, whatever the win or lose flag says.
            ExploreManager.Instance.BattleCache.victory = true;

            // The tbay null check comes before is_assist is read, so bay stages without that data
            // show no notice.
            if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_BAY
                && _stage_result_data.stage_battle_param.tbay != null
                && _stage_result_data.stage_battle_param.tbay.is_assist)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_BAY_TIPS07"));
            }
        }

        /// <summary>
        /// Puts the panel back to its main view with statistics hidden, so the next showing starts
        /// from a known state.
        /// </summary>
        protected override void OnInvisible()
        {
            showPlayerStatistics = false;
            mainObject.SetActive(true);
            playerStatistics.gameObject.SetActive(false);
            AchievementManager.Instance.OpenStageAchievement();

            //恢复玩家输入
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                InputSystem.enabled = inputState;
            }
            else
            {
                // Only acts when the explore map panel is showing. The coroutines run on UIManager
                // rather than on this panel, so they do not depend on this panel's object staying
                // active.
                ExploreMapPanel panel = UIManager.Instance.GetPanel<ExploreMapPanel>();

                if (panel != null && panel.Show)
                {
                    if (openNextStageDetail)
                    {
                        UIManager.Instance.StartCoroutine(ExploreManager.Instance.NextStageDetail(true));
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(ExploreManager.Instance.BackToMap(true));
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// In battle, the force-war callback must be registered before BackToMain. The lambda reads
        /// _stage_result_data when it runs, not when it is registered.
        /// </summary>
        private void Close()
        {
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_FORCE_WAR)
                {
                    // 威望-势力战，注册退战斗的回调
                    PrestigeManager.Instance.ForceEndDel = delegate()
                    {
                        ForceWarStoryStart(_stage_result_data.stage_battle_param.force_war.force_war_id, _stage_result_data.stage_battle_param.force_war.force_index);
                    };
                }

                StageManager.Instance.BackToMain(_stage_result_data);
            }

            Show = false;
        }

        /// <summary>
        /// simple=true uses the story positions and hides the per-star descriptions and the
        /// connecting line. simple=false uses the explore positions and shows them.
        /// </summary>
        private void StarLayOut(bool simple)
        {
            for (int i = 0; i < tf_star_pos.Length; ++i)
            {
                tf_star_pos[i].localPosition = simple ? starPositionStory[i] : starPositionExplore[i];
                lb_star_des_color_[i].gameObject.SetActive(!simple);
                lb_star_des_gray_[i].gameObject.SetActive(!simple);
            
                obj_star_line.SetActive(!simple);
            }
        }

        /// <summary>
        /// Every layout is turned off first, so only the passed layout's showPart ends up active.
        /// </summary>
        private void ResetLayout(Layout layout)
        {
            stageLayout.showPart.SetActive(false);
            arenaLayout.showPart.SetActive(false);
            infiniteLayout.showPart.SetActive(false);
            storyLayout.showPart.SetActive(false);

            layout.showPart.SetActive(true);
        }

        /// <summary>
        /// Order matters. Buttons are hidden first and re-enabled per branch before they are
        /// counted for the grid width. InitHeroInfo must fill the exp arrays before PlayAwardAnim
        /// starts reading them.
        /// </summary>
        public IEnumerator ShowMain()
        {
            mainObject.SetActive(true);
            playerStatistics.gameObject.SetActive(false);

            // Clears the star-appear effects left on by an earlier showing.
            for (int i = 0; i < 3; ++i)
            {
                obj_star_appear_effects[i].SetActive(false);
            }

            obj_next_button.SetActive(false);
            obj_again_button.SetActive(false);

            // Default title, replaced below by the story title in the main scene.
            lb_total_title.text = StringTable.getValue("D_BATTLE_ENDING_WIN");

            // The main scene is the path taken by Open(MSG_SC_EndStageChallenge), which only
            // proceeds when the scene state is kMain.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                lb_total_title.text = StringTable.getValue("D_BATTLE_ENDING_STORY");
                ResetLayout(storyLayout);

                obj_next_button.SetActive(true);
                obj_again_button.SetActive(false);
                obj_star.SetActive(true);
                StarLayOut(true);

                GuideManager.Instance.GuideResumeCheck("StoryEndPanel", new List<int>(), false);
            }
            else if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_NORMAL)
            {
                ExploreStage stage = ExploreManager.Instance.GetStage(
                                             (ExploreMapType)_stage_result_data.stage_battle_param.explore.map_type,
                                             _stage_result_data.stage_battle_param.explore.section_index,
                                             _stage_result_data.stage_battle_param.explore.stage_index);

                if (stage != null)
                {
                    obj_next_button.SetActive(true);

                    if (stage.StageForm != ExploreStageForm.ESF_BEGIN)
                    {
                        obj_again_button.SetActive(true);
                    }
                }

                ResetLayout(stageLayout);

                obj_star.SetActive(true);
                StarLayOut(false);

                FreshStageInfo();
            }
            else if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_ARENA)
            {
                ResetLayout(arenaLayout);

                obj_star.SetActive(false);

                FreshAreanInfo();
            }
            else if(_stage_result_data.stage_battle_param.stage_type != StageType.ST_CAMPAIGN)
            {
                ResetLayout(stageLayout);

                obj_star.SetActive(true);
                StarLayOut(true);

                UpdateStars(finalStarFlag);
            }

            // Counts the visible buttons to size the grid. The confirm button is never toggled
            // here, so its own active state is counted. Example: a normal stage with Again and
            // Next plus Confirm gives 3, so cellWidth is 200; any other count gives 285.
            int button_num = 0;
            if (obj_again_button.activeSelf)
            {
                button_num++;
            }

            if (obj_confirm_button.activeSelf)
            {
                button_num++;
            }

            if (obj_next_button.activeSelf)
            {
                button_num++;
            }

            gr_buttons.cellWidth = button_num == 3 ? 200 : 285;

            gr_buttons.Reposition();

            lb_time_cost.gameObject.SetActive(_stage_result_data.stage_battle_param.stage_type == StageType.ST_NORMAL);

            // The VIP expedition mark needs an activity with id 9 and a VIP level above zero.
            obj_vip_expedition.SetActive(_stage_result_data.stage_battle_param.activity != null &&
                _stage_result_data.stage_battle_param.activity.activity_id == 9
                && UserManager.Instance.DynamicInfo.vip_level > 0);

            // 格式化数据
            playerAwardList = new List<StageResultAward>();
            // FormatAward fills playerAwardList, the four coin_num slots, the coin labels and
            // knowledgeTotal through ref parameters.
            int knowledgeTotal = 0;
            // PlayAwardAnim reads these slots as first coin, second coin, guild total score and
            // guild personal score, in that order.
            int[] coin_num = new int[SHOW_HEAD_COUNT];

            StageAwardUtils.FormatAward(_stage_result_data, ref playerAwardList, ref coin_num, ref coin_num_label_, ref knowledgeTotal);

            obj_levelup_arrow.SetActive(false);

            //根据计算得到的经验更新UI界面
            obj_none_award_part.SetActive(playerAwardList.Count == 0);
           
            obj_award_part.SetActive(true);
            obj_infinite_des.SetActive(playerAwardList.Count != 0);

            // Rows are looked up by key and created only when missing, so rows from earlier
            // showings are reused after HideAll.
            container_scroll_view_.HideAll();

            // Rows are rounded up. Example: 6 awards gives ceil(1.5) = 2 rows. Row 0 gets items 0
            // to 3. For row 1, last_index is 7, which is at least 6, so range is 6 - 4 = 2 and it
            // gets items 4 and 5.
            int line_num = (int)Math.Ceiling((float)playerAwardList.Count / SHOW_ITEM_COUNT);
            for (int i = 0; i < line_num; ++i)
            {
                SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotStageVictory>(i.ToString());
                    slot.SetupPrefabGameObject(obj_grid_award);
                }

                int last_index = (i + 1) * SHOW_ITEM_COUNT - 1;
                int first_index = i * SHOW_ITEM_COUNT;
                int range = last_index >= playerAwardList.Count ? playerAwardList.Count - first_index : SHOW_ITEM_COUNT;
                slot.BindData(playerAwardList.GetRange(i * SHOW_ITEM_COUNT, range));
            }

            // Pads the view to at least two rows by binding empty lists. With no awards, rows 0
            // and 1 are both bound empty.
            for (int i = line_num; i < 2; ++i)
            {
                SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotStageVictory>(i.ToString());
                    slot.SetupPrefabGameObject(obj_grid_award);
                }
                slot.BindData(new List<StageResultAward>());
            }

            container_scroll_view_.Reposition();

            InitHeroInfo();

            // Started without waiting, so the count-up runs at the same time as the star animation
            // below.
            StartCoroutine(PlayAwardAnim(coin_num[0], coin_num[1], coin_num[2], coin_num[3], knowledgeTotal));

            // 若战斗中有评价则显示该评价
            if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_NORMAL)
            {
                ExploreStage stage = ExploreManager.Instance.GetStage(
                                              ExploreManager.Instance.BattleCache.map_type,
                                              ExploreManager.Instance.BattleCache.section_index,
                                              ExploreManager.Instance.BattleCache.stage_index);

                if (stage != null)
                {
                    yield return StartCoroutine(PlayStarAnime(stage.StarNum));
                }
            }


            AchievementManager.Instance.OpenStageAchievement();

            yield return null;
        }


        /// <summary>
        /// Fills the arena rank section. An old rank of zero or below is shown as "not on the
        /// list".
        /// </summary>
        private void FreshAreanInfo()
        {
            lb_rank_before.text = _stage_result_data.stage_battle_param.arena.old_rank > 0
                                  ? _stage_result_data.stage_battle_param.arena.old_rank.ToString()
                                  : Locale.Text.arena_not_on_ranking_list;
            lb_rank_after.text = _stage_result_data.stage_battle_param.arena.new_rank.ToString();

            // Exactly one of the diamond label and the "cannot get" label is active, chosen by
            // whether rank_award_num is positive.
            lb_diamond.gameObject.SetActive(_stage_result_data.stage_battle_param.arena.rank_award_num > 0);
            lb_cannot_get_diamond.gameObject.SetActive(_stage_result_data.stage_battle_param.arena.rank_award_num == 0);

            if (_stage_result_data.stage_battle_param.arena.rank_award_num > 0)
            {
                lb_diamond.text = _stage_result_data.stage_battle_param.arena.rank_award_num.ToString();
            }
            else
            {
                // With a best rank other than 1, award records are scanned from last to first, and
                // the first one with a rank below the best rank names the next target. Example:
                // record ranks 1, 10, 50, 100 with best rank 30 check 100 and 50 first, then match
                // 10. If nothing matches, the label text stays as it was.
                int highestRank = ArenaManager.Instance._arena_info.highest_rank;

                if (highestRank != 1)
                {
                    List<table.ArenaFirstRankAwardRecord> records = TableManager.Instance.first_rank_award_.RecordList;
                    for (int i = records.Count - 1; i >= 0; --i)
                    {
                        if (highestRank > records[i].rank)
                        {
                            lb_cannot_get_diamond.text = string.Format(Locale.Text.arena_cannot_receive_new_rank, records[i].rank);
                            break;
                        }
                    }
                }
                else
                {
                    lb_cannot_get_diamond.gameObject.SetActive(false);
                }
            }

            // The rank effect and labels are hidden here, and shown again only by PlayRankNumAnim.
            ep_rank_effect.gameObject.SetActive(false);
            for (int i = 0; i < anim_lb_list.Length; ++i)
            {
                anim_lb_list[i].gameObject.SetActive(false);
            }

            // A rank counts as risen when an unranked player gets a rank, or when the number goes
            // down (for example 120 to 85). A rise opens the rise panel; otherwise the rank labels
            // animate after a one-second wait.
            if ((_stage_result_data.stage_battle_param.arena.old_rank <= 0 &&
                _stage_result_data.stage_battle_param.arena.new_rank > 0) ||
                (_stage_result_data.stage_battle_param.arena.old_rank > _stage_result_data.stage_battle_param.arena.new_rank))
            {
                // 排名上升弹出上升界面
                StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaRankRisePanel>((p) =>
                {
                    ArenaRankRisePanel panel = p as ArenaRankRisePanel;
                    if (panel)
                    {
                        panel.Open();
                    }
                }));
            }
            else
            {
                StartCoroutine(PlayRankNumAnim(true));
            }

        }


        /// <summary>
        /// Reads the stage from BattleCache. If it is missing, an error is logged and both the
        /// stars and the guide checks are skipped.
        /// </summary>
        private void FreshStageInfo()
        {
            ExploreStage stage = ExploreManager.Instance.GetStage(
                                         ExploreManager.Instance.BattleCache.map_type,
                                         ExploreManager.Instance.BattleCache.section_index,
                                         ExploreManager.Instance.BattleCache.stage_index);

            if (stage == null)
            {
                Debug.LogError("invalid stage info in BattleCache");
                return;
            }

            UpdateStars(stage.StarFlag);

            // The guide checks get the map type, section index and stage index, in that order.
            List<int> argList = new List<int>();
            argList.Add((int)ExploreManager.Instance.BattleCache.map_type);
            argList.Add(ExploreManager.Instance.BattleCache.section_index);
            argList.Add(ExploreManager.Instance.BattleCache.stage_index);
            // The special guide trigger is checked only when no guide is resumed.
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, argList, false))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, argList, true, false, true);
            }
        }

        /// <summary>
        /// The label colours depend on whether the victory flag object is active. Stars are placed
        /// in two passes: earned bits first, then unearned ones, so slots are packed. Example:
        /// starFlag 0b101 puts evaluation 0 in slot 0 and evaluation 2 in slot 1, both coloured,
        /// and evaluation 1 grey in slot 2. A null evaluation leaves that slot's labels unchanged
        /// but still uses up the slot.
        /// </summary>
        private void UpdateStars(byte starFlag)
        {
            int slot_index = 0;
            for (int i = 0; i < 3; ++i)
            {
                lb_star_des_color_[i].effectColor = ColorExt.FromHex((flag_victory.activeSelf ? "a62137" : "303267"));
                lb_star_des_gray_[i].effectColor = ColorExt.FromHex((flag_victory.activeSelf ? "a62137" : "303267"));
                lb_star_des_gray_[i].color = ColorExt.FromHex((flag_victory.activeSelf ? "4c000c" : "171841"));
            }

            for (int i = 0; i < 3; ++i)
            {
                if ((starFlag & (1 << i)) != 0)
                {
                    obj_star_got[slot_index].SetActive(true);
                    BattleEvaluate evaluate = BattlefieldManager.Instance.battleEvaluation.Get(i);
                    if (evaluate != null)
                    {
                        lb_star_des_color_[slot_index].gameObject.SetActive(true);
                        lb_star_des_gray_[slot_index].gameObject.SetActive(false);
                        lb_star_des_color_[slot_index].text = evaluate.desc;
                    }

                    ++slot_index;
                }
            }

            for (int i = 0; i < 3; ++i)
            {
                if ((starFlag & (1 << i)) == 0)
                {
                    obj_star_got[slot_index].SetActive(false);
                    BattleEvaluate evaluate = BattlefieldManager.Instance.battleEvaluation.Get(i);
                    if (evaluate != null)
                    {
                        lb_star_des_gray_[slot_index].gameObject.SetActive(true);
                        lb_star_des_color_[slot_index].gameObject.SetActive(false);
                        lb_star_des_gray_[slot_index].text = evaluate.desc;
                    }

                    ++slot_index;
                }
            }
        }

        /// <summary>
        /// Skipped while a forced guide is running. Otherwise the tweens of the first count stars
        /// are rewound, then after 1.4 s each star plays in turn: 0.2 s, a sound, its appear
        /// effect, then 0.1 s.
        /// </summary>
        IEnumerator PlayStarAnime(int count)
        {
            if (!GuideManager.Instance.IfForceGuideProcessing)
            {
                List<UITweener[]> list_ui_tween = new List<UITweener[]>();
                for (int i = 0; i < count; ++i)
                {
                    UITweener[] tweens = obj_star_anime[i].GetComponents<UITweener>();
                    list_ui_tween.Add(tweens);
                    foreach (var _item in tweens)
                    {
                        _item.ResetToBeginning();
                    }
                }

                yield return new WaitForSeconds(1.4f);

                for (int i = 0; i < count; ++i)
                {
                    foreach (var _item in list_ui_tween[i])
                    {
                        _item.PlayForward();
                    }

                    yield return new WaitForSeconds(0.2f);

                    UISound.Play(10006);

                    obj_star_appear_effects[i].SetActive(true);

                    yield return new WaitForSeconds(0.1f);
                }
            }

            // Runs even during a forced guide. It plays each award row's extra-award animation one
            // after another, stopping at the first row key that has no row.
            int index = 0;
            SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(index.ToString());
            while (slot != null)
            {
                yield return slot.StartCoroutine(slot.PlayExtraAwardAnim());
                ++index;
                slot = container_scroll_view_.GetElement<SlotStageVictory>(index.ToString());
            }
        }

        /// <summary>
        /// A pending level-up display takes priority: the panel closes instead of retrying.
        /// </summary>
        private void OnAgainClick(GameObject go)
        {
            if (UserManager.Instance.IsNeedShowLevelUp)
            {
                Close();
                return;
            }

            ExploreStage stage = ExploreManager.Instance.GetStage(
                                         ExploreManager.Instance.BattleCache.map_type,
                                         ExploreManager.Instance.BattleCache.section_index,
                                         ExploreManager.Instance.BattleCache.stage_index);

            if (stage != null)
            {
                var cache = ExploreManager.Instance.BattleCache;
                // The challenge is sent with the section index first and the map type second,
                // taken from BattleCache, with 0 as the last argument.
                ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(
                    cache.section_index,
                    (int)cache.map_type,
                    cache.stage_index, 0);
            }
            else
            {
                // Without a matching stage, a retry cannot be sent, so this goes back to the main
                // scene.
                MainRoot.Instance.GoToScene(eSceneState.kMain);
            }
        }

        /// <summary>
        /// In battle, the scene switch is requested and NextStageDetail is registered to run when
        /// the main scene is entered. Outside battle, only the flag is set, and OnInvisible opens
        /// the next stage detail when the panel hides.
        /// </summary>
        private void OnNextClick(GameObject go)
        {
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                MainRoot.Instance.GoToScene(eSceneState.kMain);
                SceneBase.OnEnterScene = ExploreManager.Instance.NextStageDetail;
                Show = false;
            }
            else
            {
                openNextStageDetail = true;
                Show = false;
            }
        }

        // 打开StageVictory界面
        public void Open(MSG_SC_EndStageChallenge message)
        {
            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
            {
                Show = false;
                return;
            }

            _stage_result_data = message.stage_result_data;

            flag_victory.gameObject.SetActive(message.result == BattleResultType.BST_WIN);
            flag_failed.gameObject.SetActive(message.result == BattleResultType.BST_LOSE);

            Show = true;
        }

        /// <summary>
        /// Battle-scene entry point. It fills the statistics view, the result flags, the time text
        /// and finalStarFlag before the panel is shown.
        /// </summary>
        public void Open(MSG_SC_EndBattle message, bool showPlayerStatistics)
        {
            if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
            {
                Show = false;
                return;
            }

            this.showPlayerStatistics = showPlayerStatistics = false;
            playerStatistics.Setup(message.player_statistics);

            _stage_result_data = message.stage_result_data;

            flag_victory.gameObject.SetActive(message.result == BattleResultType.BST_WIN);
            flag_failed.gameObject.SetActive(message.result == BattleResultType.BST_LOSE);

            // finish_time is split into whole minutes and leftover seconds. Example: 754 gives 12
            // and 34. More than 60 whole minutes (3660 s or more) shows the overflow text instead.
            StringBuilder log = new StringBuilder();
            log.Append(StringTable.getValue("D_VICTORY_USE_TIME"));
            if (message.finish_time / 60 > 60)
            {
                log.Append(DorneLix.Locale.Text.stage_time_overflow);
            }
            else
            {
                log.Append(string.Format(DorneLix.Locale.Text.stage_cost_time, message.finish_time / 60, message.finish_time % 60));
            }
            // Rate is top_finish_time / finish_time * 100, or 100 when finish_time is not
            // positive. Example: top 90, finish 120 gives 75.0. Below 1 nothing is added. From 1
            // to 30 the rate is raised by 30, so 20 shows 50.0. 100 or more shows 100. Anything
            // else shows with one decimal.
            float beat_rate = message.finish_time <= 0 ? 100 : (float)message.stage_result_data.top_finish_time / message.finish_time * 100;
            if (beat_rate < 1)
            {
            }
            else if (beat_rate <= 30)
            {
                beat_rate += 30;
                log.Append("，");
                log.Append(string.Format(DorneLix.Locale.Text.stage_beat_player_rate, beat_rate.ToString("F1")));
            }
            else if (beat_rate >= 100)
            {
                log.Append("，");
                log.Append(string.Format(DorneLix.Locale.Text.stage_beat_player_rate, 100));
            }
            else
            {
                log.Append("，");
                log.Append(string.Format(DorneLix.Locale.Text.stage_beat_player_rate, beat_rate.ToString("F1")));
            }
            lb_time_cost.text = log.ToString();
            finalStarFlag = (byte)message.final_star_flag;
            Show = true;
        }

        /// <summary>
        /// Activity id 19 shows the guild score root with both score increases and their tips.
        /// Other cases show the default award root.
        /// </summary>
        IEnumerator PlayAwardAnim(int coin_num_frist, int coin_num_second, int guild_add_score, int guild_my_add_score, int knowledge_total)
        {
            if (_stage_result_data.stage_battle_param.activity != null &&
                _stage_result_data.stage_battle_param.activity.activity_id == 19)
            {
                default_award_root.gameObject.SetActive(false);
                guild_war_award_root.gameObject.SetActive(true);

                all_guild_score.text = StringTable.getValue("D_GUILD_ALL_SCORE") + "+" + guild_add_score;

                my_guild_score.text = StringTable.getValue("D_GUILD_MY_SCORE") + "+" + guild_my_add_score;

                all_guild_score_tips.tipsText = StringTable.getValue("D_GUILD_WAR_TIPS02");

                my_guild_score_tips.tipsText = StringTable.getValue("D_GUILD_WAR_TIPS01");
            }
            else
            {
                default_award_root.gameObject.SetActive(true);
                guild_war_award_root.gameObject.SetActive(false);
            }


            List<StageResultHero> heroInfoList = _stage_result_data.heros;
            // Experience is measured in levels plus the fraction of the current bar. Example:
            // level 10 at 50/200 (0.25) going to level 11 at 30/300 (0.1) gives expChange = 0.1 +
            // 11 - 0.25 - 10 = 0.85. If either level record is missing, all three values stay 0.
            table.UserLevelRecord levelBefore = TableManager.Instance.user_level_.GetRecord((int)_stage_result_data.user_before_level);
            table.UserLevelRecord levelAfter = TableManager.Instance.user_level_.GetRecord((int)_stage_result_data.user_after_level);
            float expChange = 0;
            float beforeExp = 0;
            float afterExp = 0;

            if (levelBefore != null && levelAfter != null)
            {
                beforeExp = (float)_stage_result_data.user_before_exp / (float)levelBefore.max_exp;
                afterExp = (float)_stage_result_data.user_after_exp / (float)levelAfter.max_exp;
                expChange = afterExp + _stage_result_data.user_after_level - beforeExp - _stage_result_data.user_before_level;
            }

            // The detail text uses the player's current level and exp, not the values from the
            // result.
            table.UserLevelRecord levelData =
                TableManager.Instance.user_level_.GetRecord((int)UserManager.Instance.DynamicInfo.level);
            if (levelData != null)
            {
                lb_exp_detail.gameObject.SetActive(true);
                lb_exp_detail.text = string.Format("{0}/{1}",UserManager.Instance.DynamicInfo.exp, levelData.max_exp);
            }
            sl_exp.value = beforeExp;
            lb_risk_level.text = _stage_result_data.user_before_level.ToString();

            // Counts up over ANIM_PLAY_TIME seconds of frame time. During a forced guide the loop
            // is skipped and the final values below are set at once.
            float num_rise_time = 0;
            bool inGuide = GuideManager.Instance.IfForceGuideProcessing;

            while (num_rise_time < ANIM_PLAY_TIME && !inGuide)
            {
                num_rise_time += Time.deltaTime;

                coin_num_label_[0].lb_coin_num_.text = "+" + ((int)((num_rise_time / ANIM_PLAY_TIME) * coin_num_frist)).ToString();
                coin_num_label_[1].lb_coin_num_.text = "+" + ((int)((num_rise_time / ANIM_PLAY_TIME) * coin_num_second)).ToString();
                lb_knowledge_num.text = "+" + ((int)((num_rise_time / ANIM_PLAY_TIME) * knowledge_total)).ToString();
                // The bar shows only the fractional part of the interpolated experience, and the
                // level label shows its whole part. Example, continuing from above: at 90%
                // progress, 0.25 + 0.765 = 1.015, so the bar shows 0.015 and the level shows 11.
                sl_exp.value = beforeExp + (num_rise_time / ANIM_PLAY_TIME) * expChange - (int)Math.Floor(beforeExp + (num_rise_time / ANIM_PLAY_TIME) * expChange);
                lb_risk_level.text = (_stage_result_data.user_before_level + (int)((num_rise_time / ANIM_PLAY_TIME) * expChange + beforeExp)).ToString();

                for (int i = 0; i < SHOW_HEAD_COUNT; ++i)
                {
                    // A head's bar is only updated while its interpolated level is not past
                    // after_level.
                    if (i < heroInfoList.Count &&
                        heroInfoList[i].before_level + (int)((num_rise_time / ANIM_PLAY_TIME) * exp_move_scale[i]) <=
                        heroInfoList[i].after_level)
                    {
                        sl_head_exp[i].value = exp_start_scale[i] + (num_rise_time / ANIM_PLAY_TIME) * (exp_move_scale[i]) - (int)Math.Floor(exp_start_scale[i] + (num_rise_time / ANIM_PLAY_TIME) * (exp_move_scale[i]));

                        // 进度条的值是float类型，直接游戏seek的原因可能没有满，在这里显示确保有满的表现
                        if ((int)(exp_start_scale[i] + ((num_rise_time - Time.deltaTime) / ANIM_PLAY_TIME) * (exp_move_scale[i])) < (int)(exp_start_scale[i] + (num_rise_time / ANIM_PLAY_TIME) * (exp_move_scale[i])))
                        {
                            UISound.Play(10003);
                        }
                    }
                }

                yield return null;
            }

            // The final values are written after the loop, so the display ends exact whatever
            // frame timing or guide skipping happened.
            lb_risk_level.text = _stage_result_data.user_after_level.ToString();
            sl_exp.value = afterExp;

            obj_levelup_arrow.SetActive(_stage_result_data.user_after_level > _stage_result_data.user_before_level);


            if (obj_levelup_arrow.activeSelf)
            {
                lb_exp_detail.gameObject.SetActive(false);
            }

            if (_stage_result_data.user_after_level > _stage_result_data.user_before_level)
            {
                UISound.Play(10003);
            }

            coin_num_label_[0].lb_coin_num_.text = "+" + coin_num_frist.ToString();
            coin_num_label_[1].lb_coin_num_.text = "+" + coin_num_second.ToString();
            lb_knowledge_num.text = "+" + knowledge_total.ToString();

            for (int i = 0; i < SHOW_HEAD_COUNT; ++i)
            {
                if (i < heroInfoList.Count)
                {
                    sl_head_exp[i].value = exp_end_scale[i];
                }
            }
        }

        /// <summary>
        /// For each of the four heads, the hero is looked up by grid index. A missing hero, hero
        /// record or level record skips the head, and its slider and exp arrays keep their earlier
        /// values. Example: level 5 at 30/100 going to level 6 at 20/200 gives start 0.3, end 0.1
        /// and move 1 + 0.1 - 0.3 = 0.8.
        /// </summary>
        private void InitHeroInfo(int line_up_index = 0)
        {
            for (int i = 0; i < SHOW_HEAD_COUNT; ++i)
            {
                if (i < _stage_result_data.heros.Count)
                {
                    UserHero hero = HeroManager.Instance.GetUserHero((uint)_stage_result_data.heros[i].grid_index);
                    if (hero == null)
                        continue;

                    table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                    if (hero_record == null)
                        continue;
                    
                    this.heros[i].ShowHeroData(hero);

                    table.HeroLevelRecord hero_level_perform_start = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(hero_record.levelup_conf_id, (int)_stage_result_data.heros[i].before_level));
                    if (hero_level_perform_start == null)
                        continue;
                    
                    exp_start_scale[i] = (float)_stage_result_data.heros[i].before_exp / hero_level_perform_start.max_exp;

                    // 进度条最终的值位置计算
                    table.HeroLevelRecord hero_level_perform_end = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(hero_record.levelup_conf_id, (int)_stage_result_data.heros[i].after_level));
                    if (hero_level_perform_end == null)
                        continue;
                    
                    exp_end_scale[i] = (float)_stage_result_data.heros[i].after_exp / hero_level_perform_end.max_exp;
              
                    exp_move_scale[i] = (float)((_stage_result_data.heros[i].after_level - _stage_result_data.heros[i].before_level) + exp_end_scale[i] - exp_start_scale[i]);

                    sl_head_exp[i].gameObject.SetActive(true);
                    sl_head_exp[i].value = exp_start_scale[i];
                }
                else
                {
                    // Heads with no matching result hero are cleared and their sliders hidden.
                    this.heros[i].ShowHeroData(null);

                    sl_head_exp[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// After an optional one-second wait, plays a sound, shows the rank effect, then starts
        /// each rank label's animation 0.05 s apart.
        /// </summary>
        public IEnumerator PlayRankNumAnim(bool wait = false)
        {
            if (wait)
            {
                yield return new WaitForSeconds(1.0f);
            }

            UISound.Play(10003);
            ep_rank_effect.gameObject.SetActive(true);
            for (int i = 0; i < anim_lb_list.Length; ++i)
            {
                anim_lb_list[i].gameObject.SetActive(true);
                anim_lb_list[i].Play();
                yield return new WaitForSeconds(0.05f);
            }
        }

        #region 威望
        /// <summary>
        /// The story id is read from the force entry at force_index. If there is no record, nothing
        /// happens. The coroutine runs on UIManager, not on this panel.
        /// </summary>
        public void ForceWarStoryStart(int force_id, int force_index)
        {
            table.PrestigeForceWarRecord fw_record = TableManager.Instance.prestige_force_war_.GetRecord(force_id);
            if (fw_record == null)
                return;

            int storyID = fw_record.force[force_index].story_id;

            UIManager.Instance.StartCoroutine(ShowForceWarStory(storyID));
        }

        /// <summary>
        /// Steps SetForceWarStory inline with MoveNext, passing on each yielded value, and
        /// refreshes the prestige map once the story has finished, if that map is visible.
        /// </summary>
        IEnumerator ShowForceWarStory(int story_id)
        {
            // 剧情
            var co = SetForceWarStory(story_id);
            while (co.MoveNext()) yield return co.Current;

            // 表现
            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().Refresh();
            }
        }

        /// <summary>
        /// A negative story id skips the story. Otherwise the story panel is fetched
        /// asynchronously; the callback stores it in panel before OpenByCoroutine is waited on.
        /// </summary>
        IEnumerator SetForceWarStory(int story_id)
        {
            if (story_id >= 0)
            {
                NewStoryPanel panel = null;
                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>((p) => panel = (NewStoryPanel)p));
                yield return UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }
        #endregion
    }
}
