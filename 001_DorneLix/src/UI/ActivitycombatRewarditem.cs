/*
 * Draws one milestone row of the combat-power reward list. The row shows the power required by a
 * rank config record, its rewards in four slots created by InstanciatePrefab, and a finished or
 * claimable tag. It reads the activity counter for the record's index and the reply's had_end
 * flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class ActivityCombatRewarditem : SlotTypeBase
    {

        public UILabel lb_anim_power;

        public UILabel[] lb_award_name;

        public UIGrid grid_;

        public UIWidget widget;

        public GameObject obj_finish_tag;

        public GameObject obj_canget_tag;

        private List<GridAward> grid_award_array = new List<GridAward>();

        public table.ActivityRankConfigRecord Record
        {
            get { return GridData as table.ActivityRankConfigRecord; }
        }

        public proto.MSG_SC_ActivityCombatPowerRankOpen Message
        {
            // Written by the page when the row is created and read only inside this row.
            private get;
            set;
        }

        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The row stays hidden and false is returned when it is not Valid.
            gameObject.SetActive(false);
            if (this.Valid){
                FreshData();
                gameObject.SetActive(true);
                return true;
            } else{
                return false;
            }
        }
        //预设物体
        public void InstanciatePrefab(GameObject obj_templet)
        {
            for (int i = 0; i < 4; ++i){
                GridAward ga = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, grid_.transform, 0.95f);
                grid_award_array.Add(ga);
            }
            grid_.Reposition();
        }

        //初始化数据
        private void FreshData()
        {
            this.lb_anim_power.text = string.Format(Text.activty_combat_power_need_, Record.condition_min);
            bool activity_finish = Message.had_end;
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(43);
            if (adapter == null) return;
            // The counter stored at the record's index in activity 43's info decides the tag. At
            // 1, the finished tag shows once the activity has ended and the claimable tag shows
            // before that. Any other value shows neither.
            int index = adapter.Info.counters[Record.index];
            if (index == 1){
                obj_finish_tag.SetActive(activity_finish);
                obj_canget_tag.SetActive(!activity_finish);
            } else{
                obj_finish_tag.SetActive(false);
                obj_canget_tag.SetActive(false);
            }
            int item_index = 0;
            List<table.ActivityRankConfigStruct.Award> reward_items = Record.award;
            // Slot i shows reward i and its name label. Slots past the record's reward count are
            // hidden together with their labels, so lb_award_name needs at least as many labels as
            // there are slots.
            for (int i = 0; i < grid_award_array.Count; ++i){
                if (item_index < reward_items.Count){
                    GridAward.AwardInfo award_info = new GridAward.AwardInfo(reward_items[item_index].type, reward_items[item_index].id, reward_items[item_index].num);
                    this.grid_award_array[i].BindData(award_info);
                    this.grid_award_array[i].SetDetailClick();
                    this.grid_award_array[i].gameObject.SetActive(true);
                    this.grid_award_array[i].SetAwardName(lb_award_name[i]);
                } else{
                    this.grid_award_array[i].gameObject.SetActive(false);
                    lb_award_name[i].gameObject.SetActive(false);
                }
                item_index++;
            }
        }
    }
}
