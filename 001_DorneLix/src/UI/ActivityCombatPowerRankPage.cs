/*
 * Shows the combat-power ranking activity page, which has two tabs: a list of power-milestone
 * rewards and a ranking list of players with their rank rewards. OnStart wires the tabs and reads
 * two thresholds from the activity's rank config. OnRefresh asks the server for the current state.
 * GetMessage stores the server reply, sets up both infinite scroll views and calls FreshData.
 * FreshData redraws the header, restarts the close countdown and fills whichever list the selected
 * tab needs, using the reply kept in rank_message_ and the config records of activity 43.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class ActivityCombatPowerRankPage : ActivityNormalCSharp
    {
        public UILabel lb_my_total_power;

        public UILabel lb_my_rank;

        public GameObject obj_upgrade;

        public UILabel lb_time;

        public UIToggle[] toggles_;

        public UILabel lb_time_other;

        public GameObject obj_time_other;

        public UILabel lb_bottom_desc;

        public GameObject obj_time_end;

        public ContainerScrollView contain_scroll_view_rank;

        public ContainerScrollView contain_scroll_view_power;

        public GameObject obj_before_end_power;

        public GameObject obj_before_end_rank;

        public GameObject obj_end;

        public GameObject obj_combat_power_item;

        public GameObject obj_combat_rank;

        public GameObject template_award;

        public Transform flag_power;

        public Transform flag_rank;

        /// <summary>
        /// Selected tab: 0 shows the power list and 1 the ranking list. The same value is compared
        /// with each config record's sub_id to pick that tab's rows.
        /// </summary>
        private int index = 0;

        /// <summary>
        /// Set once in OnStart from the config by MinPower, then shown in the rank tab's bottom
        /// text and passed to every rank row.
        /// </summary>
        private int min_power_ = 0;

        /// <summary>
        /// Set once in OnStart by MinRank, then used only in the rank tab's bottom text.
        /// </summary>
        private int min_rank_ = 0;

        //界面显示数据
        private TabGroup tab_show_list_ = new TabGroup();

        //协议发送过来的信息
        private proto.MSG_SC_ActivityCombatPowerRankOpen rank_message_ = null;
        //静态的配置表
        private List<table.ActivityRankConfigRecord> rank_config_list = new List<table.ActivityRankConfigRecord>();

        public override void OnStart()
        {
            base.OnStart();

            // The tab ids 0 and 1 are the values that FreshData later passes to SelectTabByID
            // through index.
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[0].gameObject, OnTabClick, 0));
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[1].gameObject, OnTabClick, 1));

            min_power_ = MinPower();
            min_rank_ = MinRank();

            UIEventListener.Get(obj_upgrade).onClick += UpGradeClick;

            // The flag is set before FreshCurrentTab so the panel redraws its current tab with the
            // flag already on.
            ActivityManager.Instance.HaveOpenCombatPowerRank = true;
            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
        }

        public override void OnRefresh()
        {
            // Only sends the request. Nothing is drawn here, and FreshData returns early until a
            // reply has been stored by GetMessage.
            proto.MSG_CS_ActivityCombatPowerRankOpen request = new proto.MSG_CS_ActivityCombatPowerRankOpen();
            NetworkManager.Instance.SendMessage(request, true);
        }

        public void OnTabClick(GameObject go)
        {
            // Falls back to the first tab when the clicked object is not one of toggles_.
            index = 0;
            for (int i = 0; i < toggles_.Length; ++i){
                if (toggles_[i].gameObject == go){
                    index = i;
                }
            }
            FreshData(true);
        }

        public void GetMessage(proto.MSG_SC_ActivityCombatPowerRankOpen message)
        {
            rank_message_ = message;
            //战力数据处理
            contain_scroll_view_power.Init(obj_combat_power_item, 1.0f);
            contain_scroll_view_power.SetCanScrollFlag(flag_power);
            contain_scroll_view_power.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackPower;
            contain_scroll_view_power.SortNameFunc = SortactivityPower;
            contain_scroll_view_power.SetInfiniteMode();
            // The scroll panel gets depth parent+4 and its scroll flag gets parent+5, so the flag
            // is drawn above the list.
            contain_scroll_view_power.script_view.panel.depth = parentPanel.depth + 4;
            flag_power.GetComponent<UIPanel>().depth = parentPanel.depth + 5;

            //排行榜数据处理
            contain_scroll_view_rank.Init(obj_combat_rank, 1.0f);
            contain_scroll_view_rank.SetCanScrollFlag(flag_rank);
            contain_scroll_view_rank.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackRank;
            contain_scroll_view_rank.SortNameFunc = SortactivityRank;
            contain_scroll_view_rank.SetInfiniteMode();
            contain_scroll_view_rank.script_view.panel.depth = parentPanel.depth + 4;
            flag_rank.GetComponent<UIPanel>().depth = parentPanel.depth + 5;

            FreshData(false);
        }

        public void FreshData(bool need_change_index)
        {
            // Tab clicks that arrive before the first server reply change index only. The list is
            // drawn once GetMessage calls this method.
            if (rank_message_ == null)
            {
                return;
            }
            tab_show_list_.SelectTabByID(index);
            // Stopping first keeps a single WaitingTime countdown running, even though this method
            // runs on every tab click and every reply.
            StopAllCoroutines();
            StartCoroutine(WaitingTime());
            lb_my_rank.text = rank_message_.my_rank.ToString();
            lb_my_total_power.text = rank_message_.score.ToString();
            obj_before_end_power.SetActive(!rank_message_.had_end);
            obj_before_end_rank.SetActive(!rank_message_.had_end);
            obj_end.SetActive(rank_message_.had_end);
            uint end_time = rank_message_.end_time;
            System.DateTime end_date_time = TimeHelper.ConvertIntDateTime(end_time);
            obj_time_other.gameObject.SetActive(!rank_message_.had_end);
            obj_time_end.SetActive(rank_message_.had_end);
            // The end time is shown as month, day, hour and minute, in that order, in the
            // localized format.
            lb_time_other.text = string.Format(Text.activity_rank_time_desc, end_date_time.Month, end_date_time.Day, end_date_time.Hour, end_date_time.Minute);
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(43);
            // If the activity is missing, the header above has already been updated, but neither
            // list is filled or switched.
            if (adapter == null) return;
            contain_scroll_view_power.gameObject.SetActive(index == 0);
            contain_scroll_view_rank.gameObject.SetActive(index == 1);
            if (index == 0)
            {
                lb_bottom_desc.text = Text.activity_simple_desc_01;
                List<System.Object> objs1 = new List<System.Object>();
                // This local list shadows the field of the same name. In this branch the field is
                // left untouched.
                List<table.ActivityRankConfigRecord> rank_config_list = adapter.RankConfigRecordList;
                if (rank_config_list != null)
                {
                    for (int m = 0; m < rank_config_list.Count; ++m)
                    {
                        // Only records whose sub_id is 0 (the current tab index) become power-list
                        // rows.
                        if (index != rank_config_list[m].sub_id){
                            continue;
                        }
                        objs1.Add(rank_config_list[m]);
                    }
                    contain_scroll_view_power.SetDataList(objs1);
                }
            }
            else
            {
                lb_bottom_desc.text = string.Format(Text.activity_simple_desc_02, min_power_, min_rank_);
                List<System.Object> objs2 = new List<System.Object>();
                List<table.ActivityRankConfigRecord> rank_config_list = adapter.RankConfigRecordList;
                // The field is emptied and refilled from the sub_id 1 records on each refresh, so
                // its order decides the ranks below.
                this.rank_config_list.Clear();
                if (rank_config_list != null)
                {
                    for (int m = 0; m < rank_config_list.Count; ++m)
                    {
                        if (index != rank_config_list[m].sub_id){
                            continue;
                        }
                        this.rank_config_list.Add(rank_config_list[m]);
                    }
                }
                for (int m = 0; m < this.rank_config_list.Count; ++m)
                {
                    ActivityCombatRankItem.RankData rank_data = new ActivityCombatRankItem.RankData();
                    rank_data.message_ = this.rank_message_;
                    // The rank is the row's position among sub_id 1 records. The first such record
                    // is rank 0 and is shown as "1" by the row.
                    rank_data.rank_ = m;
                    rank_data.record_ = this.rank_config_list[m];
                    rank_data.min_power_ = min_power_;
                    objs2.Add(rank_data);
                }
                contain_scroll_view_rank.SetDataList(objs2);
            }
        }

        //战力比拼奖励处理
        private void InfiniteElementNewCallbackPower(ContainerElementTypeBase element)
        {
            // Each power row gets its four award slots from template_award and the current reply,
            // which it uses to check whether the activity has ended.
            ActivityCombatRewarditem item = (ActivityCombatRewarditem)element;
            item.InstanciatePrefab(template_award);
            item.Message = rank_message_;
        }

        private void SortactivityPower(System.Object data, StringBuilder sb)
        {
            table.ActivityRankConfigRecord a = data as table.ActivityRankConfigRecord;
            if (a == null) return;
            // Sort key: for example, condition_min 5000 gives 99995000 and 20000 gives 99980000,
            // so a larger requirement produces a smaller key.
            sb.Append(100000000 - a.condition_min);
        }

        //战力排行榜奖励处理
        private void InfiniteElementNewCallbackRank(ContainerElementTypeBase element)
        {
            ActivityCombatRankItem item = (ActivityCombatRankItem)element;
            item.InstanciatePrefab(template_award);
        }

        private void SortactivityRank(System.Object data, StringBuilder sb)
        {
            ActivityCombatRankItem.RankData rank_data = data as ActivityCombatRankItem.RankData;
            // Zero-padding to eight digits (rank 3 gives "00000003") makes the text order of the
            // keys match the numeric rank order.
            sb.Append(rank_data.rank_.ToString("D8"));
        }

        private IEnumerator WaitingTime()
        {
            // close_time is unsigned, so this only exits when it is 0.
            uint next_time = rank_message_.close_time;
            if (next_time <= 0){
                yield break;
            }
            System.DateTime next_date_time = TimeHelper.ConvertIntDateTime(next_time);
            System.TimeSpan span = next_date_time - NetworkManager.Instance.ServerTime;
            if (span.TotalSeconds <= 0){
                yield break;
            }
            // Recomputes the time left against server time every frame and shows it as days, hours
            // and minutes.
            while (span.TotalSeconds > 0)
            {
                span = next_date_time - NetworkManager.Instance.ServerTime;
                lb_time.text = string.Format(Text.close_count_down_str, span.Days, span.Hours, span.Minutes);
                if (span.TotalSeconds <= 0)
                {
                    break;
                }
                yield return null;
            }
            if (span.TotalSeconds <= 0)
            {
                // One second after the countdown reaches zero, the activity panel switches to its
                // default tab.
                yield return new WaitForSeconds(1.0f);
                UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
            }
        }

        /// <summary>
        /// Returns condition_min of the first sub_id 0 record that is directly followed by a sub_id
        /// 1 record. For example, with sub_ids [0,0,0,1,1] it returns that of index 2. It returns 0
        /// when there is no such boundary, no list or no activity.
        /// </summary>
        private int MinPower()
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(43);
            if(adapter != null){
                List<table.ActivityRankConfigRecord> rank_config_list = adapter.RankConfigRecordList;
                if (rank_config_list != null){
                    for (int i = 0; i < rank_config_list.Count; ++i){
                        if (rank_config_list[i].sub_id == 0 && i + 1 < rank_config_list.Count && rank_config_list[i + 1].sub_id == 1){
                            return rank_config_list[i].condition_min;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns condition_max of the last record, but only when that record has sub_id 1.
        /// Otherwise it returns 0.
        /// </summary>
        private int MinRank()
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(43);
            if (adapter != null){
                List<table.ActivityRankConfigRecord> rank_config_list = adapter.RankConfigRecordList;
                if (rank_config_list != null){
                    for (int i = 0; i < rank_config_list.Count; ++i){
                        if (rank_config_list[i].sub_id == 1 && i == rank_config_list.Count - 1){
                            return rank_config_list[i].condition_max;
                        }
                    }
                }
            }
            return 0;
        }

        private void UpGradeClick(GameObject go)
        {
            // The upgrade panel loads asynchronously and is opened in the callback once it is
            // ready.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>((p) =>{
                (p as UpgradePowerPanel).Open();
            }, false));
        }
    }
}
