/*
 * King order activity adapter: a successful command reply goes to the base handler and then
 * refreshes the award panel if the manager returns one. Its red dot reads activity 38 from the
 * manager rather than this instance. The dot turns on when the completed times are below
 * max_times, when reward_count is positive, or when the next order level can be unlocked.
 */
using System;
using System.Collections.Generic;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterKingOrder : ActivityAdapterNormal
    {
        public ActivityAdapterKingOrder(UInt32 activity_id) : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            // On failure even the base handler is skipped.
            if (ret != ErrorCode.ERR_SUCCESS)
            {
                return 0;
            }
            
            base.OnActivityCommand(ret, cmd);
            ActivityKingOrderAwardPanel panel = UIManager.Instance.GetPanel<ActivityKingOrderAwardPanel>();
            if (panel != null)
            {
                panel.FreshData();
            }
            
            return 0;
        }

        public override bool IsRedPointOn()
        {
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(38u);
            if (activity == null)
            {
                return false;
            }
            List<int> counters = activity.Info.counters;
            int complete_times = activity.Info.times;//n次任务刷新.
            int max_complete_times = activity.Record.max_times;//任务数
            // Slots 23 and 11 of the counter list are read as reward_count and king_order_level,
            // so the list needs at least 24 entries.
            int reward_count = counters[23];
            int king_order_level = counters[11];

            bool isCanUpgrade = false;
            var nextOrderLevelRecord = TableManager.Instance.kingly_order_award_level_.GetRecord(king_order_level + 1);
            
            // If the next-level row is missing or its upgrade_condition is negative, there is no
            // upgrade. Otherwise, the resource map named by row king_order_level + 1 must be
            // finished. For example, at level 4 the map in row 5 is checked.
            if (nextOrderLevelRecord != null && nextOrderLevelRecord.upgrade_condition >= 0)
            {
                ExploreMap map = ExploreManager.Instance.GetMap(ExploreMapType.RESOURE_MAP, nextOrderLevelRecord.upgrade_condition);
                if (map != null)
                {
                    isCanUpgrade = map.IsFinish();
                }
            }


            return (complete_times < max_complete_times) || reward_count > 0 || isCanUpgrade;
        }
    }
}
