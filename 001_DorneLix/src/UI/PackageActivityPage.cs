/*
 * Shows the reward tiers of the selected gift package activity as an infinite scroll list and
 * sends the requests to claim them. OnStart wires the row template, the row setup and sort
 * callbacks, and the panel depths, and takes the shared award prefab from the parent
 * ActivityNormalPanel. OnRefresh looks up the selected activity, shows its banner, and builds one
 * PackageActivityAdapter per award config entry for the PackageActivityRewardGetItem rows to bind.
 * The sort ranks tiers by the same claim states that the rows use for their buttons, and a click
 * on a row's button sends the tier's sub_id to the activity.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.UI
{
    public class PackageActivityPage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view_reward;
        public GameObject effect_point;
        public GameObject package_activity_reward_get_item;    //大礼包等级激活项
        public TexturePoint sp_banner; 
        private GameObject slot_current;
        public UIPanel flag;
        private GameObject package_activity_reward_get_item_cell;
        public override void OnStart()
        {
            package_activity_reward_get_item.SetActive(false);
            container_scroll_view_reward.Init(package_activity_reward_get_item.gameObject, 1f, 0f, 0f);
            container_scroll_view_reward.InfiniteElementNewCallbackEvent = 
                new ContainerScrollView.InfiniteElementNewCallback(this.InfiniteElementNewCallbackAward);
            container_scroll_view_reward.InfiniteElemenetSortFunc = this.SortactivityReward;
            container_scroll_view_reward.SetInfiniteMode();
            // For example, parent depth 20 puts the list at 24 and the flag panel at 25, above the
            // parent's widgets.
            container_scroll_view_reward.script_panel.depth = parentPanel.depth + 4;
            flag.depth = parentPanel.depth + 5;
            package_activity_reward_get_item_cell = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
        }
        public override void OnRefresh()
        {
            int record_id = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetSelectActivityId();
            ActivityRecord record = TableManager.Instance.activities_.GetRecord(record_id);
            if (record != null)
            {
                RefreshReward(record);
            }
        }
        private void RefreshReward(ActivityRecord activity_record)
        {
            if (activity_record.bg != null)
            {
                sp_banner.SetIcon(activity_record.bg);
            }
            //-----------------------奖励部分--------------------
            this.container_scroll_view_reward.HideAll();
            ActivityGiftConfigRecord config_record = TableManager.Instance.activities_gift_config_.GetRecord(activity_record.config_id);
            //等级累计和充值累计
            if (config_record != null)
            {
                // Award entries are looked up by (config_id, index) from index 0 up to the first
                // miss, so the indices must run without a gap. For example, entries 0, 1 and 3
                // give only two rows.
                int now_index = -1;
                List<object> temp_list = new List<object>();
                while(true)
                {
                    now_index++;
                    ActivityGiftAwardConfigRecord gift_record = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(activity_record.config_id, now_index));
                    if(gift_record == null) break;
                    // Each adapter carries what a row needs: the condition type for its text, the
                    // activity id for claim state, the tier record, and the cell and effect
                    // prefabs.
                    PackageActivityAdapter temp_data = new PackageActivityAdapter();
                    temp_data.activityGiftCondition = config_record.type;
                    temp_data.activity_id = activity_record.id;
                    temp_data.activity_gift_award_config_record = gift_record;
                    temp_data.grid_award = package_activity_reward_get_item_cell;
                    temp_data.active_effect = effect_point;
                    temp_list.Add(temp_data);
                }
                container_scroll_view_reward.AddEffectBySelf = true;
                container_scroll_view_reward.SetDataList(temp_list);
            }
        }
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            PackageActivityRewardGetItem item = (PackageActivityRewardGetItem)element;
            item.GetBtnClick = this.OnAwardGetClick;
        }
        /// <summary>
        /// Returns a one-character rank. It is "2" when the bit for sub_id in counter 0 is set, "0"
        /// when counter 1 has reached the tier's value, and "1" otherwise. An unknown activity
        /// gives an empty string.
        /// </summary>
        private string sortFlag(PackageActivityAdapter item)
        {
            string result = string.Empty;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)item.activity_id);
            if (activity == null)
            {
                return result;
            }
            if (activity.IsCounterBitFlagMark(0, (uint)item.activity_gift_award_config_record.sub_id))
            {
                result = "2";
            }
            else
            {
                if (activity.GetCount(1) >= item.activity_gift_award_config_record.value)
                {
                    result = "0";
                }
                else
                {
                    result = "1";
                }
            }
            return result;
        }

        /**
         * 奖励条目排序					
         * 小排序 可领 > 未达成 > 已领取		
         * 大排序 礼包id排序
         */
        private int SortactivityReward(object left, object right)
        {
            PackageActivityAdapter left_gift = left as PackageActivityAdapter;
            PackageActivityAdapter right_gift = right as PackageActivityAdapter;
            // The key is "slot_item", then the rank, then sub_id padded to five digits, compared
            // as text. For example, a claimable sub_id 7 gives slot_item000007 and an unreached
            // sub_id 3 gives slot_item100003, so the rank decides first and sub_id orders rows
            // within a rank.
            string left_gift_flag = string.Format("{0}{1:D2}{2:D5}", "slot_item", sortFlag(left_gift), left_gift.activity_gift_award_config_record.sub_id);
            string right_gift_flag = string.Format("{0}{1:D2}{2:D5}", "slot_item", sortFlag(right_gift), right_gift.activity_gift_award_config_record.sub_id);
            return left_gift_flag.CompareTo(right_gift_flag);
        }

        //点击领取礼包
        private void OnAwardGetClick(GameObject go)
        {
            if (go != null)
            {
                PackageActivityRewardGetItem item = go.transform.GetComponentInParent<PackageActivityRewardGetItem>();
                // Only a Valid row sends. The command carries the tier's sub_id as its only
                // parameter, or no parameter when the record is missing.
                if ( item != null && item.Valid)
                {
                    PackageActivityAdapter data = item.Data;
                    if (data == null) return;
                    proto.ActivityCommand command = new proto.ActivityCommand();
                    command.cmd_id = 0;
                    if (data.activity_gift_award_config_record != null)
                    {
                        command.cmd_params.Add(data.activity_gift_award_config_record.sub_id);
                    }
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(data.activity_id, command);
                }
            }
        }
    }
}
