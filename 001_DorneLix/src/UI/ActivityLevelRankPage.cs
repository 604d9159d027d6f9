/*
 * Asks the server for the level-rank activity's state on refresh, and FreshData pairs each rank
 * config record of activity 42 with that reply to feed an infinite scroll list. Each row gets a
 * sort key built from its award state and rank index. A coroutine counts down to the reply's close
 * time and then switches the activity panel to its default tab. The claim button sends activity
 * command 0 with the row's rank index, and the level-up button hides the activity panel and opens
 * the explore map in level-rank mode.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;
using proto;

namespace DorneLix.UI
{
    public class ActivityLevelRankPage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view_reward;
        public UILabel lb_time;
        public GameObject obj_level_up;
        public GameObject level_rank_item_;
        public GameObject grid_award_;
        public Transform flag;

        private MSG_SC_ActivityLevelRankOpen rank_message_;

        public override void OnStart()
        {
            base.OnStart();
            container_scroll_view_reward.Init(level_rank_item_, 1, 0, 0);
            container_scroll_view_reward.SetCanScrollFlag(flag);
            container_scroll_view_reward.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view_reward.SortNameFunc = SortactivityReward;
            container_scroll_view_reward.SetInfiniteMode();
            // The list panel sits four depths above the parent and the flag's panel, if it has
            // one, five, so the flag draws over the list.
            container_scroll_view_reward.script_panel.depth = parentPanel.depth + 4;
            var container_panel = flag.GetComponent<UIPanel>();
            if (container_panel != null)
            {
                container_panel.depth = parentPanel.depth + 5;
            }
            UIEventListener.Get(obj_level_up).onClick = LevelUpClick;
            ActivityManager.Instance.HaveOpenLevelRank = true;
            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
        }

        public override void OnRefresh()
        {
            // The request is empty; FreshData takes the matching server-to-client reply.
            MSG_CS_ActivityLevelRankOpen message = new MSG_CS_ActivityLevelRankOpen();
            NetworkManager.Instance.SendMessage(message);
        }

        public void FreshData(MSG_SC_ActivityLevelRankOpen message)
        {
            rank_message_ = message;
            var activity = ActivityManager.Instance.GetActivity(42u);
            // Without activity 42 the reply is stored but the list and countdown stay as they
            // were.
            if (activity == null) return;
            // This stops every coroutine on this component, so repeated replies never leave two
            // countdowns running.
            StopAllCoroutines();
            StartCoroutine(WaitingTime());
            container_scroll_view_reward.HideAll();
            List<table.ActivityRankConfigRecord> list1 = activity.RankConfigRecordList;
            // The list is hidden first, so a null record list leaves no rows shown.
            if (list1 == null) return;
            List<object> list = new List<object>();
            for (int i = 0; i < list1.Count; ++i)
            {
                ActivityLevelRankItem.LevelRankData data = new ActivityLevelRankItem.LevelRankData();
                data.message_ = rank_message_;
                data.record_ = list1[i];
                list.Add(data);
            }
            container_scroll_view_reward.SetDataList(list);
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            ActivityLevelRankItem item = element as ActivityLevelRankItem;
            // Each newly created row gets the award grid prefab and the claim handler.
            item.InstanciatePrefab(grid_award_);
            item.GetAwardClick = GetAwardClick;
        }

        private void SortactivityReward(object data, System.Text.StringBuilder builder)
        {
            ActivityLevelRankItem.LevelRankData item = data as ActivityLevelRankItem.LevelRankData;
            var rank = item.record_;

            // Stays 0 when the activity is missing or the counter matches no case below.
            int state = 0;
            var activity = ActivityManager.Instance.GetActivity(42u);
            if (activity != null)
            {
                // Counters are offset by one, so rank index 0 reads counters[1], while award_count
                // below is indexed by rank index directly.
                LevelRankAwardState awarded = (LevelRankAwardState)activity.Info.counters[rank.index + 1];
                uint count = rank_message_.award_count[rank.index];
                // Once a rank's award count reaches its max, the row is exhausted unless this
                // player already claimed it.
                if (count == rank.max_count)
                {
                    state = (int)ActivityPageState.exhausted;
                    if (awarded == LevelRankAwardState.awarded)
                        state = (int)ActivityPageState.awarded;
                }
                else
                {
                    switch (awarded)
                    {
                        case LevelRankAwardState.can_award://可领取
                            state = (int)ActivityPageState.can_award;
                            break;
                        case LevelRankAwardState.time_over://活动已结束
                            state = (int)ActivityPageState.end;
                            break;
                        case LevelRankAwardState.awarded://领取过
                            state = (int)ActivityPageState.awarded;
                            break;
                    }
                }
                // The state is appended only when the activity exists; with state 1 and index 7
                // the key is "107".
                builder.Append(state);
            }
            builder.Append(rank.index.ToString("D2"));
        }

        void LevelUpClick(GameObject go)
        {
            // The activity panel is hidden before the explore map is fetched.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().Show = false;
            }
            // The coroutine runs on UIManager, and its callback opens the fetched panel in
            // level-rank mode.
            UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                        {
                            (p as ExploreMapPanel).Open(ExploreMapType.EMT_LevelRank);
                        }, false));
        }

        void GetAwardClick(GameObject go)
        {
            // The button sits under a row, so the search walks up its parents; without a row
            // nothing is sent.
            ActivityLevelRankItem item = go.GetComponentInParent<ActivityLevelRankItem>();
            if(item != null)
            {
                var cmd = new proto.ActivityCommand();
                cmd.cmd_id = 0;
                cmd.cmd_params.Add(item.RankConfigRecord.index);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(42, cmd);
            }
        }

        IEnumerator WaitingTime()
        {
            uint next_time = rank_message_.close_time;
            // close_time is unsigned, so this only catches 0, which means there is no countdown.
            if (next_time <= 0) yield break;
            DateTime next_date_time = TimeHelper.ConvertIntDateTime(next_time);
            TimeSpan span = next_date_time - NetworkManager.Instance.ServerTime;
            // If the close time has already passed at start, the coroutine ends without opening
            // the default tab.
            if (span.TotalSeconds <= 0) yield break;
            while (span.TotalSeconds > 0)
            {
                span = next_date_time - NetworkManager.Instance.ServerTime;
                // Refreshed every frame; 90061 seconds left shows 1 day, 1 hour, 1 minute.
                lb_time.text = string.Format(Text.close_count_down_str, span.Days, span.Hours, span.Minutes);
                if (span.TotalSeconds <= 0)
                    break;
                yield return null;
            }
            if (span.TotalSeconds <= 0)
            {
                // One second after the countdown ends, the activity panel opens its default tab.
                yield return new WaitForSeconds(1);
                UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
            }
        }

        static UIManager.OnGetPanelFinish atm;
    }
}
