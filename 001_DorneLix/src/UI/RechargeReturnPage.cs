/*
 * Shows the recharge-return activity (activity 34) either as a recharge prompt or as a seven-day
 * claim list. The mode comes from a switch value and a table global, both read once in OnStart.
 * OnRefresh goes through FreshData, which picks the mode, fills the matching page through SetData
 * and shows one of the two bottom buttons from counters[2] and counters[3]. The return amount is
 * scaled by the percentage in counters[4] up to 20000 and passed on one to one above that. Clicks
 * either send a kGet activity command or open the recharge panel.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;


namespace DorneLix.UI
{
    public class RechargeReturnPage : ActivityNormalCSharp
    {

        /// <summary>
        /// Both buttons are wired to RechargeClick in OnStart, so the mode decides what a click
        /// does, not the button that was pressed.
        /// </summary>
        public GameObject btn_recharge;
        public GameObject btn_already_get;
        public GameObject recharge_page;
        public GameObject obj_pre_obt_title;
        public GameObject obj_obt_title;
        public GameObject obj_pre_obj_content;
        public GameObject obj_obj_content;

        public UILabel lb_vip_exp;
        public UILabel lb_btn_name;
        public UILabel lb_recharge_now;
        public UILabel lb_recharge_in_return;
        public UILabel lb_diamond_title_now;
        public UILabel lb_diamond_title_return;
        public GameObject obj_tips_1;
        public GameObject obj_tips_2;

        /// <summary>
        /// This is the claim page shown in return mode; recharge_page is its counterpart, and
        /// SetData keeps exactly one of the two active.
        /// </summary>
        public GameObject obj_get_award_page;   
        public UILabel lb_get_diamond_num;
        public UILabel lb_get_vip_exp_num;
        public UILabel lb_get_diamond_num_2;
        public UILabel lb_activity_time_detail;
        public ContainerScrollView container_scroll_view;
        /// <summary>
        /// This is the template that container_scroll_view clones for each of the seven day rows.
        /// </summary>
        public SlotRechargeReturnItem recharge_return_item;

        //[0]是否显示充值活动，[1]是否可以领取。0表示未充值，显示充值
        int switch_value;
        //全局开关，是否显示充值活动
        int global_value;

        /// <summary>
        /// The switch and global values are read only here, so FreshData and RechargeClick both use
        /// the values cached when the page started.
        /// </summary>
        public override void OnStart()
        {
            UIEventListener.Get(btn_recharge).onClick = RechargeClick;
            UIEventListener.Get(btn_already_get).onClick = RechargeClick;

            container_scroll_view.Init(recharge_return_item.gameObject);
            // The list panel is placed three depth steps above the parent's UIPanel, for example
            // parent depth 10 gives the list depth 13, so the rows draw over the page; the parent
            // transform must carry a UIPanel.
            container_scroll_view.script_view.GetComponent<UIPanel>().depth = GetComponent<Transform>().parent.GetComponent<UIPanel>().depth + 3;

            switch_value = UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ACTIVITY_RETURN_STATE);
            global_value = TableManager.Instance.GetGlobalInt("G_CHARGE_RETURN_STATE");
        }

        public override void OnRefresh()
        {
            FreshData();
        }

        void FreshData()
        {
            // When activity 34 is absent the method returns early and leaves whatever the previous
            // refresh displayed.
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(34);
            if (activity == null)
                return;

            // A switch value of 0 or 1 decides the mode directly, and 1 means return mode; any
            // value of 2 or more defers to the table global, where only 1 selects return mode.
            if (switch_value < 2)
                SetData(switch_value == 1, activity);
            else
                SetData(global_value == 1, activity);

            // The two button conditions are exact complements, so exactly one button is active.
            // For example, max 3 and times 2 shows the already-got button, while times 0 or times
            // 5 shows the recharge button.
            int max_return_time = activity.Info.counters[2];            //可以领取times
            int times = activity.Info.counters[3];
            btn_recharge.gameObject.SetActive(times > max_return_time || times == 0 && times == 0);
            btn_already_get.SetActive(times <= max_return_time && times != 0 && times != 0);
        }

        /// <summary>
        /// The same mode choice as FreshData is used here, so a click always matches the page on
        /// screen.
        /// </summary>
        void RechargeClick(GameObject go)
        {
            if (switch_value < 2)
                RechargeOrGetAward(switch_value == 1);
            else
                RechargeOrGetAward(global_value == 1);
        }


        /// <summary>
        /// is_return picks the page. The return branch rebuilds the seven day rows; the other
        /// branch fills the recharge preview labels from the user's total charged diamonds.
        /// </summary>
        void SetData(bool is_return, ActivityAdapter adapter)
        {
            recharge_page.gameObject.SetActive(!is_return);
            obj_get_award_page.gameObject.SetActive(is_return);

            // counters[4] is read as an extra percentage; for example 50 gives 1.5f and 0 gives
            // 1.0f.
            float activity_percent = (100 + adapter.Info.counters[4]) / 100.0f;

            if (is_return)
            {
                int diamond_2000 = adapter.Info.counters[1];

                // Only the first 20000 is scaled and the rest is added as is. With counters[1] =
                // 30000 and 1.5, the result is 20000*1.5 + 10000 = 40000; 8000 gives 12000. The
                // int cast truncates.
                int recharge_return_num = diamond_2000 > 20000 ?
                    (int)(20000 * activity_percent + (diamond_2000 - 20000)) : (int)(diamond_2000 * activity_percent);

                lb_get_diamond_num.text = recharge_return_num.ToString();         //返还上限钻石数
                lb_get_diamond_num_2.text = recharge_return_num.ToString();
                lb_get_vip_exp_num.text = string.Format(Text.vip_exp, UserManager.Instance.DynamicInfo.total_charge_diamond);          //累计充值
                lb_activity_time_detail.text = StringTable.getValue(adapter.Record.time_desc);

                container_scroll_view.HideAll();
                // These counters are tested bit by bit with the day index through GetFlag, unlike
                // FreshData, which compares them as counts.
                int have_get_flag = adapter.Info.counters[2];        //已领取标志位
                int can_get_flag = adapter.Info.counters[3];         //可领取标志位
                for (int i = 0; i < 7; ++i)
                {
                    // Rows are looked up by the keys "0" to "6" and created only when missing, so
                    // repeated refreshes reuse the same seven rows.
                    SlotRechargeReturnItem item = container_scroll_view.GetElement<SlotRechargeReturnItem>(i.ToString());
                    if (item == null)
                        item = container_scroll_view.NewElement<SlotRechargeReturnItem>(i.ToString());

                    ReturnItemAdapter item_apdater = new ReturnItemAdapter();
                    // Integer division leaves a remainder, which goes to the last day. For 40000,
                    // days 0 to 5 get 5714 each and day 6 gets 40000 - 34284 = 5716, so the total
                    // stays 40000.
                    if (i == 6)         //第七天要把余数加上，所以它的数量不一样
                        item_apdater.award_num = recharge_return_num - recharge_return_num / 7 * 6;
                    else
                        item_apdater.award_num = recharge_return_num / 7;
                    // A day is can_not_get unless its can-flag bit is set; when it is set, the
                    // have-flag bit decides between has_get and can_get.
                    if (ActivityManager.Instance.GetFlag(i, can_get_flag))        //可领取，是否已经领取了？
                    {
                        if (ActivityManager.Instance.GetFlag(i, have_get_flag))
                            item_apdater.get_award_type = eGetAward.has_get;
                        else
                            item_apdater.get_award_type = eGetAward.can_get;
                    }
                    else
                        item_apdater.get_award_type = eGetAward.can_not_get;                      //获取领取的状态

                    item_apdater.day_num = i;
                    // Each row's award icon routes to OnGetAwardClick, which finds the row again
                    // from the clicked object's parents.
                    item.grid_award.IconClick = OnGetAwardClick;
                    item.BindData(item_apdater);
                }
                container_scroll_view.Reposition(true, true);
            }
            else
            {
                // The recharge preview always resets the title, content and tip objects to their
                // pre-obtain variants.
                obj_pre_obt_title.SetActive(true);
                obj_obt_title.SetActive(false);
                obj_pre_obj_content.SetActive(true);
                obj_obj_content.SetActive(false);
                obj_tips_1.SetActive(true);
                obj_tips_2.SetActive(false);

                lb_vip_exp.text = UserManager.Instance.DynamicInfo.total_charge_diamond.ToString();
                // This branch runs only when is_return is false, so each of these conditional
                // expressions takes its first option.
                lb_btn_name.text = !is_return ? Text.D_SYSTEM_BUY_DIAMOND_GO : Text.get_award;
                lb_diamond_title_now.text = !is_return ? Text.activity_charge_return_desc01: Text.activity_charge_return_desc03;
                lb_diamond_title_return.text = !is_return ? Text.activity_charge_return_desc02 : Text.activity_charge_return_desc04;

                uint total_diamond = UserManager.Instance.DynamicInfo.total_charge_diamond;
                lb_recharge_now.text = total_diamond.ToString();
                // This is the same capped formula as the return branch, but applied to the uint
                // total; for example 25000 at 1.2 gives 24000 + 5000 = 29000.
                if (total_diamond <= 20000)
                    lb_recharge_in_return.text = ((int)(total_diamond * activity_percent)).ToString();
                else
                    lb_recharge_in_return.text = ((int)(20000 * activity_percent + (total_diamond - 20000))).ToString();
            }
        }

        //领取奖励
        void OnGetAwardClick(GameObject go)
        {
            // The activity counters are re-read at click time, so the claim check uses the current
            // flags rather than those seen at the last refresh.
            SlotRechargeReturnItem item = go.GetComponentInParent<SlotRechargeReturnItem>();
            if (item != null)
            {
                ActivityAdapter adapter = ActivityManager.Instance.GetActivity(34);
                int ALL_GET_FLAG = adapter.Info.counters[2];
                int CAN_GET_FLAG = adapter.Info.counters[3];

                // A command is sent only when the day's can-flag is set and its have-flag is
                // clear. A claimed day shows a notice, and a day not yet claimable does nothing.
                if (ActivityManager.Instance.GetFlag(item.return_item_adapter.day_num, CAN_GET_FLAG))        //可领取，是否已经领取了？
                {
                    if (!ActivityManager.Instance.GetFlag(item.return_item_adapter.day_num, ALL_GET_FLAG))
                    {
                        proto.ActivityCommand msg = new ActivityCommand();
                        msg.cmd_id = (int)eActivityReturnRechargeCommand.kGet;
                        // The single command parameter is always 0, whatever day was clicked.
                        msg.cmd_params.Add(0L);
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter.Record.id, msg);
                    }
                    else
                    {
                        UIManager.Instance.Notice("已领取");
                    }
                }
            }
        }

        /// <summary>
        /// In return mode, a notice replaces the request when times equals max and both are
        /// non-zero, for example 3 and 3; otherwise kGet is sent. In recharge mode the recharge
        /// panel opens.
        /// </summary>
        void RechargeOrGetAward(bool is_return)
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(34);
            int max_return_time = adapter.Info.counters[2];            //可以领取times
            int times = adapter.Info.counters[3];
            if (is_return)
            {
                if (times == max_return_time && times != 0 && max_return_time != 0)
                {
                    UIManager.Instance.Notice("已领取");
                    return;
                }
                proto.ActivityCommand msg = new ActivityCommand();
                msg.cmd_id = (int)eActivityReturnRechargeCommand.kGet;
                msg.cmd_params.Add(0L);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter.Record.id, msg);
            }
            else
            {
                UserManager.Instance.OpenChangePanel();
            }
        }
    }
}
