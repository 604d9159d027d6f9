/*
 * Shows one tier of a spending or recharge activity. Each tier shows its threshold, progress text,
 * up to four reward slots and one button chosen from charge, claim or already claimed.
 * ActivityCost carries either a pay (spending) record or a charge (recharge) record plus the
 * activity counters. SetupPrefabGameObject must be called once before binding to create the reward
 * slots. BindData then redraws from the bound ActivityCost.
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
    public class ActivityCost
    {
        /// <summary>
        /// Index 0 is the amount reached so far and is compared with the record's lower_limit.
        /// Index 1 is passed with the record's index to ActivityManager.GetFlag to learn whether
        /// this tier was already claimed.
        /// </summary>
        public List<int> activity_counters;
        /// <summary>
        /// When both records are set, ShowData uses only this one.
        /// </summary>
        public table.ActivityPayConfigRecord pay_config_record;
        public table.ActivityChargeConfigRecord charge_config_record;
    }

    public class ActivityCostItem : SlotTypeBase
    {

        public UILabel need_money_detail;

        public UILabel money;

        public UILabel diamond_detail;

        public UILabel diamond_num;

        public UILabel money_detail;

        public UILabel[] lb_awards_name;

        public UIGrid item_grid;

        public GameObject charge_btn;

        public GameObject get_award_btn;

        public GameObject get_award_yet_btn;

        [HideInInspector]
        public GridAward grid_award_temp = null;

        private const int ITEM_COUNT = 4;
        /// <summary>
        /// Fixed at four slots. lb_awards_name is indexed the same way, so it needs at least four
        /// labels.
        /// </summary>
        private GridAward[] slot_reward_item_ = new GridAward[ITEM_COUNT];

        public UIEventListener.VoidDelegate ChargeBtnClick
        {
            set { UIEventListener.Get(charge_btn).onClick = value; }
        }

        public UIEventListener.VoidDelegate GetAwardBtnClick
        {
            set { UIEventListener.Get(get_award_btn).onClick = value; }
        }

        public ActivityCost Data
        {
            get { return GridData as ActivityCost; }
        }

        public override UIWidget ElementBG
        {
            get{ return GetComponent<UIWidget>(); }
        }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            for (int i = 0; i < ITEM_COUNT; ++i){
                // Slots are created only while still null, so calling this again reuses the
                // existing slots.
                if (null == slot_reward_item_[i]){
                    slot_reward_item_[i] = UICommon.InstantiatePrefabToHolder(objTemplate, item_grid.transform).GetComponent<GridAward>();
                    slot_reward_item_[i].SetDetailClick();
                    slot_reward_item_[i].LoadIconSync = true;
                }
            }
            item_grid.repositionNow = true;
            item_grid.Reposition();
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // Data is null when the bound object is not an ActivityCost. The row is then hidden
            // and false is returned.
            if (null == Data){
                gameObject.SetActive(false);
                return false;
            }
            ShowData();
            gameObject.SetActive(true);
            return true;
        }

        private void ShowData()
        {
            // Only the label of the record type in use is shown. If neither record is set,
            // ShowData changes nothing else.
            diamond_detail.gameObject.SetActive(Data.pay_config_record != null);
            need_money_detail.gameObject.SetActive(Data.charge_config_record != null);
            if (Data.pay_config_record != null){
                // The tip text depends on whether the record id is zero: entry 0 or 1 for
                // spending, and entry 2 or 3 for recharge below.
                diamond_detail.text = Data.pay_config_record.id != 0 ? Text.activity_cost_tips[1] : Text.activity_cost_tips[0];
                diamond_num.text = Data.pay_config_record.lower_limit.ToString();
                money_detail.text = string.Format(Text.user_const_detail, Data.activity_counters[0], Data.pay_config_record.lower_limit);
                for (int i = 0; i < slot_reward_item_.Length; ++i){
                    if (i < Data.pay_config_record.award.Count){
                        slot_reward_item_[i].BindData(new GridAward.AwardInfo(Data.pay_config_record.award[i].type, Data.pay_config_record.award[i].id, Data.pay_config_record.award[i].num));
                        slot_reward_item_[i].SetAwardName(lb_awards_name[i]);
                    } else{
                        // An unused slot is bound to an AwardInfo with type -1 and its name label
                        // is hidden.
                        slot_reward_item_[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                        lb_awards_name[i].gameObject.SetActive(false);
                    }
                }
                item_grid.repositionNow = true;
                item_grid.Reposition();
                // All three buttons are hidden first, so exactly one is shown after the checks
                // below.
                charge_btn.gameObject.SetActive(false);
                get_award_btn.gameObject.SetActive(false);
                get_award_yet_btn.gameObject.SetActive(false);
                // For example, progress 300 against lower_limit 500 shows the charge button. At
                // 500 or more, the claim button is shown, or the already-claimed button once the
                // flag is set.
                if (Data.activity_counters[0] >= Data.pay_config_record.lower_limit){
                    if (ActivityManager.Instance.GetFlag(Data.pay_config_record.index, Data.activity_counters[1])){
                        get_award_yet_btn.gameObject.SetActive(true);
                    } else{
                        get_award_btn.gameObject.SetActive(true);
                    }
                } else{
                    charge_btn.gameObject.SetActive(true);
                }
            } else if (Data.charge_config_record != null){
                // Same layout as the spending branch, but using the recharge record, the money
                // labels and tip entries 2 and 3.
                need_money_detail.text = Data.charge_config_record.id != 0 ? Text.activity_cost_tips[3] : Text.activity_cost_tips[2];
                money.text = Data.charge_config_record.lower_limit.ToString();
                money_detail.text = string.Format(Text.user_const_detail, Data.activity_counters[0], Data.charge_config_record.lower_limit);
                for (int i = 0; i < slot_reward_item_.Length; ++i){
                    if (i < Data.charge_config_record.award.Count){
                        slot_reward_item_[i].BindData(new GridAward.AwardInfo(Data.charge_config_record.award[i].type, Data.charge_config_record.award[i].id, Data.charge_config_record.award[i].num));
                        slot_reward_item_[i].SetAwardName(lb_awards_name[i]);
                    } else{
                        slot_reward_item_[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                        lb_awards_name[i].gameObject.SetActive(false);
                    }
                }
                item_grid.repositionNow = true;
                item_grid.Reposition();
                charge_btn.gameObject.SetActive(false);
                get_award_btn.gameObject.SetActive(false);
                get_award_yet_btn.gameObject.SetActive(false);
                if (Data.activity_counters[0] >= Data.charge_config_record.lower_limit){
                    if (ActivityManager.Instance.GetFlag(Data.charge_config_record.index, Data.activity_counters[1])){
                        get_award_yet_btn.gameObject.SetActive(true);
                    } else{
                        get_award_btn.gameObject.SetActive(true);
                    }
                } else{
                    charge_btn.gameObject.SetActive(true);
                }
            }
        }
    }
}
