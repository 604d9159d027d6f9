/*
 * Drives the lucky barrel activity page: a waiting screen with a start button and countdown, and a
 * drawing screen where the player shuffles a row of barrels and opens them one by one. Each
 * refresh reads the join state and barrel list from LuckyBarrierManager and rebuilds the labels,
 * barrel sprites, award slots and effects to match. Clicks do not change the data directly; they
 * send activity commands (start, finish shuffle animation, draw one barrel, end) and the page
 * redraws on the next refresh. is_showing blocks barrel clicks while the shuffle plays. is_finish
 * carries an end request into the next refresh so the finish and welcome animations play. Effects
 * and animations are created on first use and cached per barrel index or award group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using proto;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Util;
using table;

using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    /// <summary>
    /// One activity tab of ActivityNormalPanel. OnStart wires everything once, and OnRefresh runs
    /// again whenever the activity data changes.
    /// </summary>
    public class ActivityLuckyBarrelPage : ActivityNormalCSharp
    {
        //第一屏相关变量
        public UILabel lb_soul;
        /// <summary>
        /// Gets the same hero soul text as lb_soul, so both screens show it.
        /// </summary>
        public UILabel lb_desc_soul;
        /// <summary>
        /// Shows "joined/max" for today, for example "2/5".
        /// </summary>
        public UILabel lb_today_has_join;
        public GameObject btn_preview;
        /// <summary>
        /// Shown when the waiting state has finished counting down; it is hidden while
        /// btn_full_finish is shown.
        /// </summary>
        public GameObject btn_start;
        public GameObject btn_full_finish;
        /// <summary>
        /// Countdown label, hidden once today's join count reaches the maximum.
        /// </summary>
        public UILabel lb_wait_time;
        /// <summary>
        /// Shown instead of the countdown once today's joins equal the maximum.
        /// </summary>
        public UILabel lb_full_close;
        //第二屏相关变量
        public GameObject obj_detail;
        /// <summary>
        /// Welcome banner that PreFinish fades in and out after a round ends.
        /// </summary>
        public TweenAlpha obj_welcome;
        /// <summary>
        /// Indexed by ShowStateType: one entry for the drawing screen and one for the waiting
        /// screen.
        /// </summary>
        public GameObject[] obj_start_or_drawing;
        public UILabel lb_cost_diamond_again;
        /// <summary>
        /// One object per stage (0 to 4); SetStage shows only the entry whose index matches.
        /// </summary>
        public GameObject[] obj_states_desc;
        /// <summary>
        /// Every label here gets the same round number text.
        /// </summary>
        public UILabel[] lb_game_times;
        public UILabel lb_state_waiting_shurrle;
        public UILabel lb_state_begin_shurrel_1;
        public UILabel lb_state_begin_shurrel_2;
        public UILabel lb_state_begin_shurrel_3;
        public UILabel lb_state_begin_shurrel_4;
        public UILabel lb_state_draw;
        /// <summary>
        /// Per-barrel widgets. SetDrawingData indexes this list for all nine award slots, so it
        /// needs at least nine entries.
        /// </summary>
        public List<Barrels> barrels_;
        //第3屏相关变量
        public UIGrid barrels_grid;
        /// <summary>
        /// Collect/end button, shown only at stage 4 after at least one draw.
        /// </summary>
        public GameObject btn_choosen;
        /// <summary>
        /// Starts the shuffle animation; shown only at stage 0.
        /// </summary>
        public GameObject btn_go_anim;
        public GameObject obj_grid_award;
        /// <summary>
        /// Shown on the drawing screen while no barrel has been drawn yet.
        /// </summary>
        public GameObject obj_lb_not_get_desc;
        public GameObject obj_sp_diamond;
        public GameObject obj_sp_gold;
        /// <summary>
        /// Slot prefab passed to the bottom scroll view, which lists the awards already drawn.
        /// </summary>
        public GameObject obj_show_slot_in_bottom;
        public ContainerScrollView scroll_view_grid_award;
        public GameObject obj_sp_finish_bg;
        /// <summary>
        /// Holds the scroll arrows; its depth is set above the scroll view panel in OnStart.
        /// </summary>
        public UIPanel arrow_panel;
        public GameObject obj_left;
        public GameObject obj_right;
        public Animation obj_finish_sp;
        // Effect
        public Transform ep_barrel;
        public Transform tf_barrel_open_pos;
        /// <summary>
        /// Template for the per-barrel open effect. It is deactivated in OnStart, and copies are
        /// placed under each drawn barrel.
        /// </summary>
        public EffectPoint ep_open_;
        /// <summary>
        /// Template for the marker on best awards, cloned under each slot whose record has
        /// best_award_flag 1.
        /// </summary>
        public EffectPoint ep_max_reward_effect;
        /// <summary>
        /// Template for the barrel opening animation, cloned once per covered barrel.
        /// </summary>
        public GameObject obj_barrel_open;
        
        /// <summary>
        /// Hero record id read from the global table; FreshData uses it for the soul label text.
        /// </summary>
        private int HeroID = -1;
        /// <summary>
        /// Reset from the global table on every waiting refresh, and lowered by at most one per
        /// SetDrawingData call.
        /// </summary>
        private int free_times = -1;//当日免费抽奖的次数
        /// <summary>
        /// Set once the right arrow is first shown (more than four draws). Until then OnStopMoving
        /// leaves the arrows alone, and nothing in this class sets it back to false.
        /// </summary>
        private bool have_show_arrow_in_fresh = false;
        /// <summary>
        /// True while StartAnimShow runs. It blocks barrel clicks and a second shuffle.
        /// </summary>
        private bool is_showing = false;//是否正在播出动画
        /// <summary>
        /// Set when the player confirms ending the round. The next Fresh plays the finish
        /// animation, and SetWaitingData plays the welcome banner before clearing it.
        /// </summary>
        private bool is_finish = false;//完成准备

        /// <summary>
        /// Award type codes matched against table records. Diamond is also forced for awards taken
        /// from the diamond table.
        /// </summary>
        private const int AWARD_TYPE_DIAMOND = 2;
        private const int AWARD_TYPE_PROP = 4;
        private const int AWARD_TYPE_EQUIP = 5;
        /// <summary>
        /// Cost type codes returned by GetConsumeType; -1 means no cost record, which makes the
        /// draw free.
        /// </summary>
        private const int CONSUME_TYPE_GOLD = 0;
        private const int CONSUME_TYPE_DIAMOND = 1;
        /// <summary>
        /// Equipment or prop quality at or above this counts as a high-quality draw in
        /// ShowChooseEffect.
        /// </summary>
        private const int HIGH_QUALITY_MIN = 3;

        /// <summary>
        /// One GridAward per barrel slot, filled by SetGridAward. Slots beyond nine barrels are not
        /// stored.
        /// </summary>
        GridAward[] award_array = new GridAward[9];
        /// <summary>
        /// Best award marker per slot, instantiated the first time that slot holds a best award and
        /// reused afterwards.
        /// </summary>
        GameObject[] obj_best_award = new GameObject[9];
        /// <summary>
        /// Shuffle animation instances keyed by the level record's award_group_id, so each group's
        /// prefab is loaded only once.
        /// </summary>
        Dictionary<int, GameObject> anim_reshulle = new Dictionary<int, GameObject>();
        /// <summary>
        /// Opening animation per barrel index, created while that barrel is covered and played by
        /// ShowBarrelOpenAnim.
        /// </summary>
        Dictionary<int, Animation> anim_open_barrel = new Dictionary<int, Animation>();
        /// <summary>
        /// Open effect per barrel index, created the first time that barrel shows as drawn.
        /// </summary>
        Dictionary<int, EffectPoint> ep_open_dic = new Dictionary<int, EffectPoint>();

        /// <summary>
        /// Write-only switch that locks the parent panel's tab buttons, so the player cannot leave
        /// mid-animation.
        /// </summary>
        public bool forbidTab
        {
            set
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().forbidTabClick = value;
            }
        }

        /// <summary>
        /// Runs once. It must finish before any refresh, because FreshData relies on award_array,
        /// which SetGridAward fills here.
        /// </summary>
        public override void OnStart()
        {
            UIEventListener.Get(btn_start).onClick = StartClick;
            UIEventListener.Get(btn_go_anim).onClick = GoAnimClick;
            UIEventListener.Get(btn_choosen).onClick = ChooseFinishClick;
            UIEventListener.Get(btn_preview).onClick = PreviewClick;

            // The bottom list scrolls horizontally. OnStopMoving updates the arrows from its
            // slider.
            scroll_view_grid_award.Init(obj_show_slot_in_bottom, 1, 0, 0);
            scroll_view_grid_award.script_view.onStoppedMoving = OnStopMoving;


            // Global table keys for the displayed hero and the daily free draw count.
            HeroID = TableManager.Instance.GetGlobalInt("G_BARREL_SHOW_SOUL");
            free_times = TableManager.Instance.GetGlobalInt("G_BARREL_FREE_TIME");

            // The arrows sit at parent + 6, above the drawing screen's scroll view at parent + 4
            // set in SetStartOrDrawingState.
            arrow_panel.depth = parentPanel.depth + 6;
            obj_left.gameObject.SetActive(false);
            obj_right.gameObject.SetActive(false);

            SetGridAward();
            StateLabel();

            // Both effect templates render with the parent panel. The open effect is drawn at
            // depth 12, above the best award marker at 8.
            ep_open_.SetParticalPanel(parentPanel);
            ep_max_reward_effect.SetParticalPanel(parentPanel);

            ep_open_.SetParticalDepth(12);
            ep_max_reward_effect.SetParticalDepth(8);

            // Templates start hidden. Clones made from them are activated explicitly where needed.
            ep_open_.gameObject.SetActive(false);
            obj_finish_sp.gameObject.SetActive(false);
            ep_max_reward_effect.gameObject.SetActive(false);
        }

        /// <summary>
        /// Called whenever activity data changes; rebuilds the page from LuckyBarrierManager.
        /// </summary>
        public override void OnRefresh()
        {
            base.OnRefresh();
            // Unlocks the tabs in case a stopped shuffle had locked them.
            this.forbidTab = false;
            // Stops any running countdown or animation so two WaitingTime loops never write the
            // same label.
            StopAllCoroutines();

            obj_finish_sp.gameObject.SetActive(false);
            StartCoroutine(Fresh());
        }

        /// <summary>
        /// When the player has just ended a round, the finish animation plays to the end before the
        /// data is redrawn. is_finish is cleared last, after SetWaitingData has had a chance to
        /// start PreFinish.
        /// </summary>
        private IEnumerator Fresh()
        {
            this.forbidTab = false;
            if (is_finish)
            {
                yield return StartCoroutine(FinishCorotine());
            }
            FreshData();
            is_finish = false;
        }

        /// <summary>
        /// 拖动结束
        /// </summary>
        private void OnStopMoving()
        {
            // Shows the right arrow until the slider is near its end and the left arrow once it
            // leaves the start. For example, 0.5 shows both and 0.0 shows only the right. The
            // check runs only after the arrows were first enabled in SetDrawingData.
            if (scroll_view_grid_award.script_slider != null && have_show_arrow_in_fresh)
            {
                obj_right.gameObject.SetActive(scroll_view_grid_award.script_slider.value < 0.95f);
                obj_left.gameObject.SetActive(scroll_view_grid_award.script_slider.value > 0.05f);
            }
        }

        /// <summary>
        /// 点击开始
        /// </summary>
        /// <param name="go"></param>
        private void StartClick(GameObject go)
        {
            // Only sends the start command. The screens change when the resulting refresh arrives.
            ActivityCommand ac = new ActivityCommand();
            ac.cmd_id = (int)BarrelCmd.CMD_START;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL, ac);
        }

        /// <summary>
        /// Chooses the screen, then fills it according to the join state. WAITING shows the
        /// countdown with the finish button. COMPLETE shows the start button. BEGIN shows every
        /// award face up before shuffling. RANDOM shows covered barrels ready to draw. Any other
        /// state leaves the screen contents as they were.
        /// </summary>
        private void FreshData()
        {
            SetStartOrDrawingState();

            switch (LuckyBarrierManager.Instance.JoinState)
            {
                case UserBarrelState.USER_BARREL_STATE_WAITING:
                    SetWaitingData(true);
                    break;
                case UserBarrelState.USER_BARREL_STATE_COMPLETE:
                    SetWaitingData(false);
                    break;
                case UserBarrelState.USER_BARREL_STATE_BEGIN:
                    SetDrawingData(true);
                    break;
                case UserBarrelState.USER_BARREL_STATE_RANDOM:
                    SetDrawingData(false);
                    break;
            }

            // The soul label is set only if the hero id exists in the hero table.
            HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(HeroID);
            if (hero_record != null)
            {
                string soul_desc = string.Format(Text.barrel_get_hero_soul, StringTable.getValue(hero_record.name));
                lb_desc_soul.text = soul_desc;
                lb_soul.text = soul_desc;
            }
        }

        /// <summary>
        /// Rebuilds the drawing screen. With is_show true (before the shuffle), every award is
        /// revealed at stage 0. With is_show false (after the shuffle), only drawn barrels show
        /// their award, and those awards are also listed in the bottom scroll view.
        /// </summary>
        private void SetDrawingData(bool is_show)
        {
            ActivityAdapterBarrel adapter = ActivityManager.Instance.GetActivity((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL) as ActivityAdapterBarrel;
            List<BarrelInfo> barrelInfos = LuckyBarrierManager.Instance.Barrels;
            // All best award markers are hidden first, because the loop below re-enables only the
            // slots that still hold a best award.
            for (int i = 0; i < obj_best_award.Length; i++)
            {
                if (obj_best_award[i] == null) continue;
                obj_best_award[i].SetActive(false);
            }

            // Completed rounds so far; the displayed round number is this plus one.
            int times_join = adapter.Info.times;
            bool have_get_one = false;//是否已经有获得奖励的
            // The loop stops at the first drawn barrel, so free_times drops by one at most per
            // call.
            for (int i = 0; i < barrelInfos.Count; i++)
            {
                if (barrelInfos[i].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOMED ||
                    barrelInfos[i].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOM_TOP)
                {
                    have_get_one = true;
                    free_times--;
                    break;
                }
            }
            obj_lb_not_get_desc.SetActive(!have_get_one);

            if (is_show)
            {
                // Before shuffling, stage 0 shows the go button. For example, times 2 displays
                // round 3.
                SetStage(0, times_join + 1);
            }
            else
            {
                // Stage 4 once something has been drawn, otherwise stage 3. is_showing is cleared
                // because reaching this state means the shuffle has finished.
                SetStage(have_get_one ? 4 : 3);
                is_showing = false;
            }

            // The right arrow appears the first time more than four draws exist. OnStopMoving
            // updates both arrows after that.
            if (!have_show_arrow_in_fresh && LuckyBarrierManager.Instance.HaveDrawTimes > 4)
            {
                obj_right.gameObject.SetActive(true);
                have_show_arrow_in_fresh = true;
            }

            // Tracks which barrelInfos entry the current slot reads. It advances only at the end
            // of a fully handled slot.
            int random_index = 0;

            List<GridAward.AwardInfo> awardInfos = new List<GridAward.AwardInfo>();
            // Covers all nine slots. Slots beyond the server's barrel count are hidden.
            for (int i = 0; i < award_array.Length; i++)
            {
                barrels_[i].obj_barrier.SetActive(i < barrelInfos.Count);
                if (i < barrelInfos.Count)
                {
                    int type = -1, item_id = -1, count = -1;
                    int best_flag = 0;

                    // Only these two states count as drawn for display, the award list and the
                    // open effect.
                    bool is_get = barrelInfos[random_index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOMED ||
                        barrelInfos[random_index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOM_TOP;

                    // Both TOP states take their award from the diamond table instead of the
                    // barrel award table. Such awards are shown as diamonds with item id 0 and
                    // never get the best award marker.
                    if (barrelInfos[random_index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOM_TOP ||
                        barrelInfos[random_index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOMED_TOP)
                    {
                        UserRandomDiamondRecord udrr = TableManager.Instance.user_random_diamond_.GetRecord(barrelInfos[random_index].id);
                        // A missing record skips the slot without binding it.
                        if (udrr == null)
                        {
                            continue;
                        }
                        type = AWARD_TYPE_DIAMOND;
                        item_id = 0;
                        count = udrr.count;

                        best_flag = 0;
                    }
                    else
                    {
                        BarrelRandomAwardRecord record = TableManager.Instance.barrel_random_award_.GetRecord(barrelInfos[random_index].id);
                        if (record == null)
                        {
                            continue;
                        }
                        type = record.type;
                        item_id = record.item_id;
                        count = record.count;

                        // A value of 1 marks a best award and adds the marker below.
                        best_flag = record.best_award_flag;
                    }

                    GridAward.AwardInfo ai = new GridAward.AwardInfo(type, item_id, count);
                    award_array[i].BindData(ai);
                    award_array[i].SetAwardName(barrels_[i].lb_barrier, true);


                    if (best_flag == 1)
                    {
                        if (obj_best_award[i] == null)
                        {
                            GameObject obj_temp = UICommon.InstantiatePrefabGameObject(ep_max_reward_effect.gameObject, award_array[i].transform, 1, 0, 0);
                            obj_temp.SetActive(true);
                            obj_best_award[i] = obj_temp;
                        }
                        else
                        {
                            obj_best_award[i].SetActive(true);
                        }
                    }
                    // Drawn awards are collected only after the shuffle, to fill the bottom list.
                    if (!is_show)
                    {
                        if (is_get)
                        {
                            awardInfos.Add(ai);
                        }
                    }

                    // show works out to is_show || is_get: everything is visible before the
                    // shuffle, and only drawn awards after it.
                    bool show = false;

                    if (is_show)
                    {
                        show = true;
                    }
                    else
                    {
                        show = !is_show ? is_get : false;
                    }
                    award_array[i].gameObject.SetActive(show);
                    barrels_[i].lb_barrier.gameObject.SetActive(show);

                    // Entry 0 is the covered barrel sprite and entry 1 the opened one.
                    // StartAnimShow resets all barrels to entry 0.
                    string sp_name = !show ? Atlas.Sprite.barrel_sp_name[0] : Atlas.Sprite.barrel_sp_name[1];
                    barrels_[i].sp_barrier.spriteName = sp_name;

                    // Covered barrels get their opening animation prepared now, so
                    // ShowBarrelOpenAnim can play it when the draw result arrives.
                    if (!show)
                    {
                        // 打开动画
                        Animation anim_open = null;
                        anim_open_barrel.TryGetValue(i, out anim_open);
                        if (anim_open == null)
                        {
                            GameObject obj_open = UICommon.InstantiatePrefabGameObject(obj_barrel_open, barrels_[i].obj_barrier.transform, 1, 0, 0);
                            obj_open.gameObject.SetActive(true);
                            // The Animation is taken from the clone's first child and kept
                            // inactive until played. With no child nothing is cached, and the next
                            // refresh tries again.
                            if (obj_open.transform.childCount > 0)
                            {
                                anim_open_barrel[i] = obj_open.transform.GetChild(0).GetComponent<Animation>();
                                if (anim_open_barrel[i] != null)
                                    anim_open_barrel[i].gameObject.SetActive(false);
                            }
                        }
                    }

                    // Drawn barrels after the shuffle keep their open effect active.
                    if (!is_show)
                    {
                        if (is_get)
                        {
                            EffectPoint eff_open_point = null;
                            ep_open_dic.TryGetValue(i, out eff_open_point);
                            if (eff_open_point == null)
                            {
                                eff_open_point = UICommon.InstantiatePrefabComponent<EffectPoint>(ep_open_.gameObject, barrels_[i].obj_barrier.transform, 1, 0, 0);
                                ep_open_dic[i] = eff_open_point;
                            }
                            eff_open_point.gameObject.SetActive(true);
                        }
                    }

                    ++random_index;
                }
            }
            // The grid is repositioned because slots beyond the barrel count were deactivated
            // above.
            barrels_grid.Reposition();

            // Existing list items are hidden and reused by index key. Missing ones are created
            // from obj_grid_award at scale 0.85.
            scroll_view_grid_award.HideAll();
            for (int i = 0; i < awardInfos.Count; i++)
            {
                BarrelGetAwardItem item = scroll_view_grid_award.GetElement<BarrelGetAwardItem>(i.ToString());
                if (item == null)
                {
                    item = scroll_view_grid_award.NewElement<BarrelGetAwardItem>(i.ToString());
                    item.InstanciatePrefab(obj_grid_award, 0.85f);
                }

                item.BindData(awardInfos[i]);
            }
            scroll_view_grid_award.Reposition(true, true);
        }

        /// <summary>
        /// Entry point for the draw result. It plays the opening animation of the barrel just drawn
        /// (a negative index skips it) and sets the stage text to TIPS10 for a high-quality
        /// equipment or prop award or TIPS11 otherwise.
        /// </summary>
        public void HandlerLastClickBrrel(int last_index)
        {
            if (last_index >= 0)
            {
                StartCoroutine(ShowBarrelOpenAnim(last_index));
            }

            if (ShowChooseEffect(last_index, LuckyBarrierManager.Instance.Barrels))
            {
                lb_state_draw.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS10");
            }
            else
            {
                lb_state_draw.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS11");
            }
        }

        /// <summary>
        /// Does nothing unless SetDrawingData cached an opening animation for this index while the
        /// barrel was covered. The barrel sprite is hidden during playback so only the animation
        /// shows.
        /// </summary>
        IEnumerator ShowBarrelOpenAnim(int index)
        {
            Animation anim = null;
            anim_open_barrel.TryGetValue(index, out anim);
            if (anim != null)
            {
                anim.gameObject.SetActive(true);
                barrels_[index].sp_barrier.enabled = false;

                anim.Play();

                EffectPoint point_ = null;

                // The open effect is reshown only if this index already has an entry. A null entry
                // is replaced by a new clone.
                if (ep_open_dic.TryGetValue(index, out point_))
                {
                    if (point_ == null)
                    {
                        point_ = UICommon.InstantiatePrefabComponent<EffectPoint>(ep_open_.gameObject, barrels_[index].obj_barrier.transform, 1, 0, 0);
                        ep_open_dic[index] = point_;
                    }
                    point_.gameObject.SetActive(true);
                    ep_open_.Play();
                }

                TweenScale scale = null;

                int indexTemp = index;
                // The award slot grows from zero to 0.85 over the clip's length, so the award
                // appears in step with the barrel opening.
                if (indexTemp < award_array.Length)
                {
                    scale = award_array[indexTemp].GetComponent<TweenScale>();
                    if (scale == null)
                    {
                        scale = award_array[indexTemp].gameObject.AddComponent<TweenScale>();
                    }

                    scale.from = Vector3.zero;
                    scale.to = new Vector3(0.85f, 0.85f, 0);
                    scale.duration = anim.clip.length;
                    scale.delay = 0;
                    scale.style = UITweener.Style.Once;
                    scale.enabled = true;
                    scale.PlayForward();
                }

                // Waits frame by frame for the clip to end, then restores the barrel sprite and
                // stops the tween.
                while (anim.isPlaying)
                    yield return null;

                barrels_[index].sp_barrier.enabled = true;

                anim.gameObject.SetActive(false);

                if (scale != null)
                {
                    scale.enabled = false;
                }
            }
        }

        #region 等待的状态

        /// <summary>
        /// is_counting is true for the WAITING state, which shows the finish button. It is false
        /// for COMPLETE, which shows the start button.
        /// </summary>
        private void SetWaitingData(bool is_counting)
        {
            free_times = TableManager.Instance.GetGlobalInt("G_BARREL_FREE_TIME");
            btn_start.SetActive(!is_counting);
            btn_full_finish.SetActive(is_counting);
            ActivityAdapter ac_adapter = ActivityManager.Instance.GetActivity((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL);

            int join_times = ac_adapter.Info.times;
            // Today is done only when joins equal the maximum exactly. The full label then
            // replaces the countdown.
            bool donetoday = ac_adapter.Info.maxtimes == join_times;
            lb_full_close.gameObject.SetActive(donetoday);
            lb_wait_time.gameObject.SetActive(!donetoday);

            // After the player ends a round, the welcome banner plays here. is_finish is cleared
            // so it plays once.
            if (is_finish)
            {
                StartCoroutine(PreFinish());
                is_finish = false;
            }
            //倒计时
            StartCoroutine(WaitingTime(ac_adapter, is_counting));

            lb_today_has_join.text = join_times + "/" + ac_adapter.Info.maxtimes;

        }

        /// <summary>
        /// counters[0] holds the time the wait ends, converted with TimeHelper and compared with
        /// the server clock. A non-positive value or a time already passed ends the coroutine
        /// without touching the label or buttons.
        /// </summary>
        private IEnumerator WaitingTime(ActivityAdapter adapter, bool is_counting)
        {
            int next_time = adapter.Info.counters[0];
            if (next_time <= 0)
            {
                yield break;
            }
            DateTime next_date_time = TimeHelper.ConvertIntDateTime((double)next_time);
            TimeSpan span = next_date_time - NetworkManager.Instance.ServerTime;
            if (span.TotalSeconds <= 0)
            {
                yield break;
            }

            // Updates the label every frame. TimeSpan.Minutes excludes whole hours, so a wait of
            // 1:05:30 displays 5 minutes 30 seconds.
            while (span.TotalSeconds > 0)
            {
                span = next_date_time - NetworkManager.Instance.ServerTime;
                lb_wait_time.text = string.Format(Text.fastest_finish_time, span.Minutes, span.Seconds);

                if (span.TotalSeconds <= 0)
                {
                    break;
                }
                yield return null;
            }

            // When the countdown reaches zero, the button states chosen by SetWaitingData are
            // applied again.
            if (span.TotalSeconds <= 0)
            {
                btn_start.SetActive(!is_counting);
                btn_full_finish.SetActive(is_counting);
            }
        }
        #endregion

        #region 抽取状态

        /// <summary>
        /// Creates one GridAward per barrel at its tf_pos with scale 0.85, and stores the barrel
        /// index as the click parameter that OnBarrelClick reads back.
        /// </summary>
        private void SetGridAward()
        {
            for (int i = 0; i < barrels_.Count; i++)
            {
                GridAward item_temp = UICommon.InstantiatePrefabGameObjectComponent<GridAward>(obj_grid_award.gameObject, barrels_[i].tf_pos, 0.85f, 0, 0);
                UIEventListener event_temp = UIEventListener.Get(barrels_[i].obj_barrier);
                event_temp.onClick = OnBarrelClick;
                event_temp.parameter = i;

                if (i < award_array.Length)
                {
                    award_array[i] = item_temp;
                }
            }
        }


        /// <summary>
        /// Ignores clicks on slots beyond the server list, on barrels already drawn, while the
        /// shuffle plays, or outside the RANDOM state.
        /// </summary>
        private void OnBarrelClick(GameObject go)
        {
            int index = (int)UIEventListener.Get(go).parameter;
            List<BarrelInfo> barrels = LuckyBarrierManager.Instance.Barrels;
            if (index >= barrels.Count)
            {
                return;
            }
            if (barrels[index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOMED ||
                barrels[index].state == BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOM_TOP)
            {
                return;
            }

            if (is_showing || LuckyBarrierManager.Instance.JoinState != UserBarrelState.USER_BARREL_STATE_RANDOM)
            {
                return;
            }

            int type = -1;
            int times_cost = 0;
            // Cost depends on the number of draws already made. With no cost record (type -1), the
            // draw is free and is sent at once.
            GetConsumeType(LuckyBarrierManager.Instance.HaveDrawTimes, out type, out times_cost);

            if (type >= 0)
            {
                // The confirm button sends the draw. Cancel does nothing.
                List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
                list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { }));
                list.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS02"),
                    (go_) => {
                        SendDrawMessage(index);
                    }));

                // Only gold and diamond types open a popup. Any other type opens none, so no draw
                // is sent.
                if (type == CONSUME_TYPE_GOLD)
                {
                    UIManager.Instance.PopupWindow(null,
                        string.Format(Text.barrel_consume_gold, times_cost), list, false);
                }

                if (type == CONSUME_TYPE_DIAMOND)
                {
                    UIManager.Instance.PopupWindow(null,
                        string.Format(Text.barrel_consume_diamond, times_cost), list, false);
                }
            }
            else
            {
                SendDrawMessage(index);
            }
        }

        /// <summary>
        /// The chosen barrel index is the command's only parameter.
        /// </summary>
        private void SendDrawMessage(int index)
        {
            ActivityCommand ac = new ActivityCommand();
            ac.cmd_id = (int)BarrelCmd.CMD_RANDOM;
            ac.cmd_params.Add(index);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL, ac);
        }

        /// <summary>
        /// A second click while the shuffle runs is ignored.
        /// </summary>
        private void GoAnimClick(GameObject go)
        {
            if (is_showing)
            {
                return;
            }
            StartShufleBrrel();
        }

        /// <summary>
        /// 播出抽取动画
        /// </summary>
        private void StartShufleBrrel()
        {
            StartCoroutine(StartAnimShow());
        }

        #endregion

        /// <summary>
        /// 最后领取
        /// </summary>
        /// <param name="go"></param>
        private void ChooseFinishClick(GameObject go)
        {
            // If a best award is still covered, the player is warned first. The leave button ends
            // the round, and the other button closes the popup so drawing can continue.
            if (IsTopAwardNotChoosen())
            {
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_LeaveString, (GameObject o) => {
                    // is_finish is set before the end command so that the refresh it triggers
                    // plays the finish and welcome animations.
                    is_finish = true;
                    SendFinishMessage();
                }));
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_BarrelChoose, (GameObject go_) => { }));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS15"), btns, false);
            }
            else
            {
                is_finish = true;
                SendFinishMessage();
            }
        }

        /// <summary>
        /// Plays the finish animation to its end, holds it one more second, then hides it. Fresh
        /// waits for this before redrawing.
        /// </summary>
        private IEnumerator FinishCorotine()
        {
            obj_finish_sp.gameObject.SetActive(true);
            obj_finish_sp.Play();
            while (obj_finish_sp.isPlaying)
            {
                yield return null;
            }
            yield return new WaitForSeconds(1);
            obj_finish_sp.gameObject.SetActive(false);
        }

        /// <summary>
        /// Hides the detail view while the welcome banner fades in, stays two seconds, and fades
        /// out. The loop ends once the tween component is no longer active and enabled, which
        /// happens when the reverse play stops it.
        /// </summary>
        private IEnumerator PreFinish()
        {
            obj_detail.SetActive(false);
            obj_welcome.enabled = true;
            obj_welcome.PlayForward();
            yield return new WaitForSeconds(2);
            obj_welcome.PlayReverse();
            while (obj_welcome.isActiveAndEnabled)
            {
                yield return null;
            }
            obj_detail.SetActive(true);
        }

        /// <summary>
        /// 预览界面
        /// </summary>
        /// <param name="go"></param>
        private void PreviewClick(GameObject go)
        {
            // The preview panel is fetched through UIManager's coroutine and opened when ready.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LuckyBarrelPreviewPanel>((p) =>
            {
                (p as LuckyBarrelPreviewPanel).Open();
            }, false));
        }

        /// <summary>
        /// Plays the shuffle. Barrels are covered and awards hidden, stage 1 shows for half a
        /// second, then the barrels are hidden and the group's shuffle animation plays at stage 2.
        /// When it ends, the flags are cleared and CMD_FINISH_ANIM is sent. The barrels come back
        /// when SetDrawingData reactivates them on refresh.
        /// </summary>
        private IEnumerator StartAnimShow()
        {
            is_showing = true;
            forbidTab = true;
            for (int i = 0; i < barrels_.Count; i++)
            {
                barrels_[i].sp_barrier.spriteName = Atlas.Sprite.barrel_sp_name[0];
            }

            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL);
            int times_join_temp = adapter.Info.times;

            for (int i = 0; i < award_array.Length; i++)
            {
                if (i >= barrels_.Count)
                {
                    break;
                }

                award_array[i].gameObject.SetActive(false);
                barrels_[i].lb_barrier.gameObject.SetActive(false);
            }

            SetStage(1, times_join_temp + 1);

            int animation_index = 2;//默认最后一个
            // The level record is looked up by completed rounds (not plus one). Its award_group_id
            // picks which shuffle prefab plays.
            BarrelLevelRecord record = TableManager.Instance.barrel_level_.GetRecord(times_join_temp);
            if (record == null)
            {
                yield break;
            }
            animation_index = record.award_group_id;

            GameObject obj_animation_get = null;
            anim_reshulle.TryGetValue(animation_index, out obj_animation_get);
            // The prefab is loaded asynchronously only if this group has no cached instance and
            // the index fits the prefab list. The instance is parented under ep_barrel and kept
            // hidden until played.
            if (obj_animation_get == null && animation_index < Prefabs.Effects.barrel_reshuffle_.Length)
            {
                yield return StartCoroutine(ResourceManager.LoadAsset(Prefabs.Effects.barrel_reshuffle_[animation_index],
                    ResourceManager.AssetType.UI,
                    (string path, UnityEngine.Object obj) =>
                    {
                        obj_animation_get = UICommon.InstantiatePrefabGameObject(obj as UnityEngine.GameObject, ep_barrel, 1, 0, 0);
                    },
                    "Activity"));
                if (obj_animation_get != null)
                {
                    obj_animation_get.gameObject.SetActive(false);

                    anim_reshulle[animation_index] = obj_animation_get;
                }
            }
            UISound.Play(10024);
            // Stage 1 stays visible for half a second before the shuffle starts.
            yield return new WaitForSeconds(0.5f);
            SetStage(2, times_join_temp + 1);
            for (int i = 0; i < barrels_.Count; i++)
            {
                barrels_[i].obj_barrier.SetActive(false);
            }
            obj_animation_get.SetActive(true);
            Animation anim = obj_animation_get.GetComponentInChildren<Animation>();
            if(anim != null)
                anim.Play();
            while (anim.isPlaying)
                yield return null;

            // Clearing the flags before sending lets barrel clicks through once the server reports
            // the RANDOM state.
            is_showing = false;
            forbidTab = false;
            obj_animation_get.SetActive(false);

            ActivityCommand ac = new ActivityCommand();
            ac.cmd_id = (int)BarrelCmd.CMD_FINISH_ANIM;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL, ac);
        }

        #region 多种状态

        /// <summary>
        /// 设置各阶段
        /// </summary>
        /// <param name="index"></param>
        private void SetStage(int index, int game_times = -1)
        {
            // Shows only the description object for this stage. A negative game_times leaves the
            // round labels unchanged.
            for (int i = 0; i < obj_states_desc.Length; i++)
            {
                obj_states_desc[i].gameObject.SetActive(index == i);
            }

            if (game_times >= 0)
            {
                for (int i = 0; i < lb_game_times.Length; i++)
                {
                    lb_game_times[i].text = string.Format(Text.barrel_round_num, game_times);
                }
            }

            int times = LuckyBarrierManager.Instance.HaveDrawTimes;
            btn_go_anim.SetActive(index == 0);
            btn_choosen.SetActive(index == 4 && times > 0);

            // leftFree is true when every barrel has been drawn. There is no next draw then, so
            // the cost label is hidden.
            bool leftFree = times == LuckyBarrierManager.Instance.Barrels.Count;

            lb_cost_diamond_again.gameObject.SetActive(index == 4 && !leftFree);

            // VIP bonus times for this activity. When draws exceed it, the method returns early
            // and the cost label keeps its current text and icons.
            int max_times_free = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_ID_LUCKY_CASK);

            if (lb_cost_diamond_again.gameObject.activeSelf)
            {
                if (times > max_times_free)
                {
                    return;
                }

                int type = -1;
                int times_cost_ = 0;

                // Looks up the cost of the next draw by the current draw count. For example, 2
                // draws reads cost record 2. A missing record hides the label.
                GetConsumeType(times, out type, out times_cost_);
                lb_cost_diamond_again.gameObject.SetActive(type >= 0);
                lb_cost_diamond_again.text = string.Format(Text.barrel_choose_consume, times_cost_);

                obj_sp_gold.SetActive(type == CONSUME_TYPE_GOLD);
                obj_sp_diamond.SetActive(type == CONSUME_TYPE_DIAMOND);
            }
        }

        /// <summary>
        /// 获得次数时所需要的消费
        /// </summary>
        private void GetConsumeType(int times, out int type, out int count)
        {
            // Both outputs default to -1, so callers treat a missing record as free.
            type = -1;
            count = -1;

            BarrelAwardCostRecord record = TableManager.Instance.barrel_award_cost_.GetRecord(times);
            if (record == null)
            {
                return;
            }
            type = record.type;
            count = record.count;
        }

        #endregion



        #region 界面变化
        /// <summary>
        /// The drawing screen is shown for RANDOM and BEGIN, and the waiting screen for every other
        /// state.
        /// </summary>
        private void SetStartOrDrawingState()
        {
            UserBarrelState state = LuckyBarrierManager.Instance.JoinState;
            obj_start_or_drawing[(int)ShowStateType.SHOW_IN_DRAW].gameObject.SetActive(state == UserBarrelState.USER_BARREL_STATE_RANDOM || state == UserBarrelState.USER_BARREL_STATE_BEGIN);
            obj_start_or_drawing[(int)ShowStateType.SHOW_IN_WAITING].gameObject.SetActive(!(state == UserBarrelState.USER_BARREL_STATE_RANDOM || state == UserBarrelState.USER_BARREL_STATE_BEGIN));

            if(obj_start_or_drawing[(int)ShowStateType.SHOW_IN_DRAW].gameObject.activeSelf)
            {
                // The scroll view panel sits at parent + 4, below the arrow panel at parent + 6.
                scroll_view_grid_award.script_view.panel.depth = parentPanel.depth + 4;
            }
        }

        #endregion

        /// <summary>
        /// Fills the stage description labels from the string table.
        /// </summary>
        private void StateLabel()
        {
            lb_state_waiting_shurrle.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS05");    
            lb_state_begin_shurrel_1.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS06");    
            lb_state_begin_shurrel_2.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS07");    
            lb_state_begin_shurrel_3.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS08");    
            lb_state_begin_shurrel_4.text = StringTable.getValue("G_ACTIVITY_LUCKYCASK_TIPS09");    
        }

        /// <summary>
        /// Returns true only for equipment or prop awards whose quality is at least
        /// HIGH_QUALITY_MIN. Diamonds, other types, missing records and out-of-range or negative
        /// indexes return false.
        /// </summary>
        private bool ShowChooseEffect(int index, List<BarrelInfo> barrel_infos)
        {
            if (index < 0)
                return false;

            if (index >= 0 && index < barrel_infos.Count)
            {
                BarrelRandomAwardRecord record = TableManager.Instance.barrel_random_award_.GetRecord(barrel_infos[index].id);
                if (record != null)
                {
                    if (record.type == AWARD_TYPE_EQUIP)
                    {
                        EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(record.item_id);
                        if (equip_record != null)
                        {
                            if (equip_record.quality >= HIGH_QUALITY_MIN)
                            {
                                return true;
                            }
                        }
                    }
                    else if (record.type == AWARD_TYPE_PROP)
                    {
                        PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(record.item_id);
                        if (prop_record != null)
                        {
                            if (prop_record.quality >= HIGH_QUALITY_MIN)
                            {
                                return true;
                            }
                        }
                    }

                }
            }
            return false;
        }



        /// <summary>
        /// 完成抽取
        /// </summary>
        private void SendFinishMessage()
        {
            // Ends the current round on the server; ChooseFinishClick sets is_finish first.
            ActivityCommand ac = new ActivityCommand();
            ac.cmd_id = (int)BarrelCmd.CMD_END;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ACTIVITY_ID.ACTIVITY_ID_LUCKYBARREL, ac);
        }

        /// <summary>
        /// True if any barrel not yet drawn (either NOT state) holds a best award. Barrels with no
        /// award record are skipped.
        /// </summary>
        private bool IsTopAwardNotChoosen()
        {
            List<BarrelInfo> barrel_infos = LuckyBarrierManager.Instance.Barrels;
            for (int i = 0; i < barrel_infos.Count; i++)
            {
                if (barrel_infos[i].state == BarrelAwardState.SHUFFLE_BARREL_STATE_NOT_RANDOMED ||
                    barrel_infos[i].state == BarrelAwardState.SHUFFLE_BARREL_STATE_NOT_RANDOM_TOP)
                {
                    BarrelRandomAwardRecord record = TableManager.Instance.barrel_random_award_.GetRecord(barrel_infos[i].id);
                    if (record == null)
                    {
                        continue;
                    }
                    if (record.best_award_flag == 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Serializable so each barrel's widgets can be set in the inspector list barrels_.
        /// </summary>
        [System.Serializable]
        public class Barrels
        {
            /// <summary>
            /// Clickable root of the barrel. It also parents the opening animation and open effect
            /// clones.
            /// </summary>
            public GameObject obj_barrier;
            /// <summary>
            /// Shows the bound award's name, and is hidden whenever the award slot is hidden.
            /// </summary>
            public UILabel lb_barrier;
            /// <summary>
            /// Position where SetGridAward places this barrel's award slot.
            /// </summary>
            public Transform tf_pos;
            /// <summary>
            /// Swapped between the covered and opened sprite names, and hidden while the opening
            /// animation plays.
            /// </summary>
            public UISprite sp_barrier;
        }
    }
}
