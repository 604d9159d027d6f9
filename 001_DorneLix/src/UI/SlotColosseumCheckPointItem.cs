/*
 * Renders one checkpoint of a colosseum gate in a list and starts its battle or opens its reward
 * box. BindData stores a GateInfo as the grid data, and Refresh reads both that entry and the
 * gate's live progress in ColosseumManager.PitInfo. That data drives the labels, the state-driven
 * buttons, the monster or box art, the cost, and the occupation limits. SetupPrefabGameObject must
 * run once per instance so that clicks reach OnBattleClick and OnAwardClick. OnBattleClick checks
 * cost and line-up limits, may open the line-up panel, and otherwise runs the challenge and sends
 * the activity command with gate, phase and stage.
 */
using System;
using System.Collections.Generic;
using DorneLix.TableMetaInfo;
using DorneLix;
using table;
using proto;
using DorneLix.UI;
using DorneLix.Table;
using UnityEngine;


namespace DorneLix.UI
{
    class SlotColosseumCheckPointItem : SlotTypeBase
    {
        public GameObject obj_unopen_text;                   //未开启后面文字
        public GameObject obj_challenge;                     //挑战button
        public GameObject obj_finish_text;                   //已通关文字
        public UISprite sp_award_box;                        //宝箱图片
        public UISprite sp_box_open;                         //宝箱角
        public UISprite sp_bag;                              //袋子图片
        public GameObject obj_monster;                       //怪物
        public GameObject obj_monster_die;                   //怪物死了
        public UILabel lb_phase_name;                        //颜色
        public UILabel lb_stage_name;                        //第几个小节
        public UILabel lb_phase_name_g;                      //颜色
        public UILabel lb_stage_name_g;                      //第几个小节
        public GameObject obj_consume;                       //消耗图片
        public GameObject obj_gold;                          //消耗金币
        public GameObject obj_diamond;                       //消耗钻石
        public UILabel lb_cost_num;
        public ButtonTips bt_button_tips;
        public UISprite[] sp_occupation_array;
        public UILabel lb_aim;
        public EffectPoint obj_box_effect;

        List<int> occupation_list = new List<int>();

        /// <summary>
        /// Describes one checkpoint: gate_index indexes PitInfo.infos, phase indexes that gate's
        /// phases and the phase table key, and stage selects a bit in the phase's award_flag and is
        /// compared with its stage_index.
        /// </summary>
        public class GateInfo
        {
            public int gate_index;
            public int phase;
            public int stage;
            public int state;                      //状态0：未开启，1：可挑战，2：通关
            public bool ifLast;
            public bool show_box;
            public int stage_id;
            public GateInfo(int gate_index, int phase, int stage, int state, bool ifLast, bool show_box, int stage_id)
            {
                this.gate_index = gate_index;
                this.phase = phase;
                this.stage = stage;
                this.state = state;
                this.ifLast = ifLast;
                this.show_box = show_box;
                this.stage_id = stage_id;
            }
        }

        /// <summary>
        /// Null when the bound grid data is not a GateInfo; Refresh and the click handlers
        /// dereference it without checking.
        /// </summary>
        public GateInfo Info
        {
            get { return GridData as GateInfo; }
        }


        /// <summary>
        /// Uses += on the listeners, so calling this twice makes each click run its handler twice;
        /// the three box sprites share one reward handler.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            UIEventListener.Get(sp_award_box.gameObject).onClick += OnAwardClick;
            UIEventListener.Get(sp_bag.gameObject).onClick += OnAwardClick;
            UIEventListener.Get(sp_box_open.gameObject).onClick += OnAwardClick;

            UIEventListener.Get(obj_challenge).onClick += OnBattleClick;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="grid_data"></param>
        public override bool BindData(object grid_data)
        {
            // Refresh runs right after storing the data, and the method always reports success.
            GridData = grid_data;

            Refresh();
            return true;
        }
        private void Refresh()
        {
            // The phase record is keyed by the gate's gate_id from live colosseum data plus the
            // phase; when it is missing, both phase-name labels keep their previous text.
            table.PitPhasesRecord pit_phases_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id, Info.phase));
            if (pit_phases_record != null)
            {
                lb_phase_name.text = Locale.Text.gate_phrase_color[pit_phases_record.color];
                lb_phase_name_g.text = Locale.Text.gate_phrase_color[pit_phases_record.color];
            }

            // Stages are zero-based in data, so stage 0 is shown as number 1.
            lb_stage_name.text = string.Format(Locale.Text.pit_stage_num, Info.stage + 1);
            lb_stage_name_g.text = string.Format(Locale.Text.pit_stage_num, Info.stage + 1);

            //按状态设置按钮状态
            lb_phase_name_g.gameObject.SetActive(Info.state == 0);
            // The two label sets are mutually exclusive: the _g labels show only while the
            // checkpoint is locked, and the plain labels show in both other states.
            lb_phase_name.gameObject.SetActive(Info.state != 0);
            obj_unopen_text.SetActive(Info.state == 0);
            obj_challenge.SetActive(Info.state == 1);
            obj_finish_text.SetActive(Info.state == 2);
            // Monster art is used only on checkpoints without a box, alive until the checkpoint is
            // cleared (state 2) and then dead.
            obj_monster_die.SetActive(!Info.show_box && Info.state == 2);
            obj_monster.SetActive(!Info.show_box && Info.state != 2);

            //如果服务器传来数据为0，则没领取
            bool ifAward = (ColosseumManager.Instance.PitInfo.infos[Info.gate_index].phases[Info.phase].award_flag & (1 << Info.stage)) == 0 ? false : true;
            // begain is true once the phase's stage_index has passed this stage; for example,
            // stage_index 3 with stage 2 gives true, and stage_index 2 gives false.
            bool begain = ColosseumManager.Instance.PitInfo.infos[Info.gate_index].phases[Info.phase].stage_index > Info.stage ? true : false;


            //宝箱图片    
            sp_bag.gameObject.SetActive(Info.show_box && !Info.ifLast);
            // The closed box sprite is chosen by phase index, so the sprite array must have an
            // entry for every phase.
            sp_award_box.spriteName = Atlas.Sprite.colosseum_color_box[Info.phase];
            // A box checkpoint that is not the last shows the bag; the last one shows the closed
            // box before progress passes it and the open box after, with the effect marking
            // passed, unclaimed boxes.
            sp_award_box.gameObject.SetActive(Info.show_box && Info.ifLast && !begain);
            obj_box_effect.gameObject.SetActive(begain && !ifAward && Info.show_box);
            sp_box_open.gameObject.SetActive(Info.show_box && Info.ifLast && begain);
            // ifAward tests bit stage of award_flag: for stage 2 the mask is 4, so award_flag 5
            // (binary 101) counts as claimed and greys the open box and bag, while award_flag 3
            // leaves them in full colour.
            sp_box_open.color = !ifAward ? UICommon.ColorPicColor : UICommon.GrayPicColor;
            sp_bag.color = !ifAward ? UICommon.ColorPicColor : UICommon.GrayPicColor;

            StageRecord stage_record = TableManager.Instance.stage_.GetRecord(Info.stage_id);
            // A missing stage record ends the refresh here, leaving aim, cost, limits and the
            // final activation as they were.
            if (stage_record == null)
            {
                return;
            }
            if (lb_aim != null)
            {
                lb_aim.text = StringTable.getValue(stage_record.desc_aim);
            }

            //消耗图片设置
            table.StageConsumeRecord stage_consume_record = TableManager.Instance.stage_consume_.GetRecord(stage_record.consume_id);
            // The cost group shows only when a consume record exists and asks for gold or
            // diamonds.
            obj_consume.SetActive(stage_consume_record != null && (stage_consume_record.gold > 0 || stage_consume_record.diamond > 0));
            //金币设置
            if (stage_consume_record != null)
            {
                obj_gold.SetActive(stage_consume_record.gold > 0);
                obj_diamond.SetActive(stage_consume_record.diamond > 0);
                // Gold takes precedence for the single cost label: gold 100 with diamond 20 shows
                // "100", while gold 0 with diamond 20 shows "20".
                if (stage_consume_record.gold > 0)
                {
                    lb_cost_num.text = stage_consume_record.gold.ToString();
                }
                else if (stage_consume_record.diamond > 0)
                {
                    lb_cost_num.text = stage_consume_record.diamond.ToString();
                }
            }

            //冲战条件设置
            table.StageLimitRecord stage_limit_record = TableManager.Instance.stage_limit_.GetRecord(stage_record.limit_id);
            //职业图标显示           
            for (int i = 0; i < sp_occupation_array.Length; i++)
            {
                // The first occupation.Count slots show the required occupation icons and the rest
                // are hidden; with 5 slots and 2 occupations, slots 0 and 1 show, and occupations
                // beyond the slot count are not displayed.
                if (stage_limit_record != null && i < stage_limit_record.occupation.Count)
                {
                    sp_occupation_array[i].gameObject.SetActive(true);
                    sp_occupation_array[i].spriteName = Atlas.Sprite.hero_occupation_icon[stage_limit_record.occupation[i]];
                }
                else
                {
                    sp_occupation_array[i].gameObject.SetActive(false);
                }
            }
            // The tips button appears only when the stage has a limit record, and its text is the
            // limit's description.
            bt_button_tips.gameObject.SetActive(stage_limit_record != null);
            if (stage_limit_record != null)
            {
                bt_button_tips.tipsText = StringTable.getValue(stage_limit_record.desc);
            }


            // Activation comes last, so a slot that has been refreshed through to here becomes
            // visible.
            gameObject.SetActive(true);
        }

        /// <summary>
        /// 战斗
        /// </summary>
        /// <param name="go"></param>
        void OnBattleClick(GameObject go)
        {
            // Acts only for a challengeable checkpoint (state 1), and reads the cost back from
            // what Refresh put on screen rather than from the tables.
            StageRecord stage_record = TableManager.Instance.stage_.GetRecord(Info.stage_id);
            if (stage_record == null)
            {
                return;
            }

            StageLimitRecord stage_limit_record = TableManager.Instance.stage_limit_.GetRecord(stage_record.limit_id);
            if (Info.state == 1)
            {
                if (obj_consume.activeSelf)
                {
                    // The cost is parsed from lb_cost_num, so the amount checked for gold or
                    // diamonds is whatever number Refresh last wrote to that label.
                    if (!UserManager.Instance.IsGoldEnough(obj_gold.activeSelf ? int.Parse(lb_cost_num.text) : 0, true))
                    {
                        return;
                    }

                    if (!UserManager.Instance.IsDiamondEnough(obj_diamond.activeSelf ? int.Parse(lb_cost_num.text) : 0, true))
                    {
                        return;
                    }
                }

                //战斗条件不满足
                if (IsAdjustLimitCondition(stage_limit_record) == false)
                {
                    // The limit record is non-null here, because IsAdjustLimitCondition returns
                    // true for a null record.
                    UIManager.Instance.Notice(StringTable.getValue(stage_limit_record.desc));
                    if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>() == false)
                    {
                        // Opens the line-up challenge panel only when it is not already shown,
                        // passing this method and the challenge button along with the stage's
                        // limit_id.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>(delegate(Panel p)
                        {
                            LineUpChallengePanel.LineUpChanllengeInit init = new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.COLOSSEUM, ChanllengeType.PVE, stage_record.limit_id, OnBattleClick, obj_challenge);
                            ((LineUpChallengePanel)p).Open(init);
                        }));
                    }
                    return;
                }

                // When the limits are met, an open line-up panel is hidden before the challenge
                // starts.
                if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
                {
                    LineUpChallengePanel lineup_panel = UIManager.Instance.GetPanel<LineUpChallengePanel>();
                    lineup_panel.Show = false;
                }

                // The callback passed to DoChallenge sends gate_id, phase and stage, in that
                // order, and caches the same triple in ColosseumManager.CacheParam before sending.
                StageManager.Instance.DoChallenge(stage_record, delegate()
                {
                    List<long> param = new List<long>();
                    param.Add(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id);
                    param.Add(Info.phase);
                    param.Add(Info.stage);

                    // The same activity id is written to ActivityCacheID and used as the command
                    // id for the send below.
                    ActivityManager.Instance.ActivityCacheID = 8;
                    ColosseumManager.Instance.CacheParam.Init(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id, Info.phase, Info.stage);
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(8, 0, param);
                });
            }
        }


        //打开宝箱
        void OnAwardClick(GameObject go)
        {
            // Every box sprite opens the reward panel for this checkpoint's gate, not for its
            // phase or stage.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumRewardPanel>(delegate(Panel p)
            {
                ((ColosseumRewardPanel)p).Open(Info.gate_index);
            }));
        }

        /// <summary>
        /// 判断挑战阵容条件
        /// </summary>
        /// <returns></returns>
        private bool IsAdjustLimitCondition(StageLimitRecord limit_record)
        {
            // A stage without a limit record places no requirement on the line-up.
            if (limit_record == null)
            {
                return true;
            }

            // Every hero of the line-up the challenge sends (StageManager.DoChallenge) must meet the
            // limit; empty places are skipped.
            UserLineUpProxy proxy = LineUpManager.Instance.GetLineUpProxyByType(LineUpType.DEFAULTLINUPTYPE_MAIN);
            if (proxy != null)
            {
                foreach (UserHero hero in proxy.ListUpUserHero())
                {
                    if (hero != null && !LineUpChallengePanel.CheckLimitCondition(limit_record, hero))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
