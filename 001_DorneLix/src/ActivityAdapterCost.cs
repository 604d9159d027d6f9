/*
 * Adapter for cost and charge activities that hides its tab once every reward tier has been
 * claimed. For activity 28 the tiers are the RMB pay config rows, checked against the PAY_RECHARGE
 * activity's counters. For activity 26 they are the charge config rows with id 1, checked against
 * PAY_TOTAL_HISTORY. Other ids use only the open, state and display checks. After each successful
 * command the claim check is repeated, so a visible panel can move off a finished tab and refresh
 * its tabs.
 */
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;
using DorneLix.UI;
namespace DorneLix
{
    public class ActivityAdapterCost : ActivityAdapterNormal
	{
        public ActivityAdapterCost(uint activity_id)
            :base(activity_id)
        {
			
		}

        /// <summary>
        /// Hidden when the activity is closed, not INUSE or not marked for display, and also when
        /// all of its tiers have been claimed.
        /// </summary>
        public override bool DisplayInTab()
        {
            if (!Info.open || Info.state != ActivityStateFlag.INUSE || !Info.display)
            {
                return false;
            }

            bool get_all_award = false;
            if(Info.id == 28)
            {
                get_all_award = GetAllPayAward();
            }
            else if (Info.id == 26)
            {
                get_all_award = GetAllChargeAward();
            }

            if (get_all_award)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A tier counts as claimed when GetFlag, given the tier's position in the filtered list
        /// and counters[1], is true, and counters[0] has reached the tier's lower_limit. For
        /// example, limits 100, 300 and 600 with counters[0] at 350 give at most 2 of 3, so the
        /// result is false. If no rows match, 0 equals 0 and the result is true; if rows exist but
        /// the source activity is null, it is false.
        /// </summary>
        bool GetAllPayAward()
        {
            ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_RECHARGE];
            List<ActivityPayConfigRecord> pay_records = TableManager.Instance.activity_pay_configs_.RecordList;
            List<ActivityPayConfigRecord> pay_records_display = new List<ActivityPayConfigRecord>();
            for (int i = 0; i < pay_records.Count; i++)
            {
                if (pay_records[i].id == (int)PayType.PT_RMB)
                {
                    pay_records_display.Add(pay_records[i]);
                }
            }
            int get_count = 0;

            if (adapter != null)
            {
                int total_flag = adapter.Info.counters[1];
                for (int i = 0; i < pay_records_display.Count; i++)
                {
                    int count = adapter.Info.counters[0];
                    if (ActivityManager.Instance.GetFlag(i, total_flag) && count >= pay_records_display[i].lower_limit)
                    {
                        get_count++;
                    }
                }
            }
            if (get_count == pay_records_display.Count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same test as GetAllPayAward, run over charge rows with id 1 against the
        /// PAY_TOTAL_HISTORY activity.
        /// </summary>
        bool GetAllChargeAward()
        {
            ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_TOTAL_HISTORY];
            List<ActivityChargeConfigRecord> records = TableManager.Instance.activity_charge_configs_.RecordList;
            List<ActivityChargeConfigRecord> records_display = new List<ActivityChargeConfigRecord>();
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].id == 1)
                {
                    records_display.Add(records[i]);
                }
            }

            int get_count = 0;

            if (adapter != null)
            {
                int total_flag = adapter.Info.counters[1];
                int count = adapter.Info.counters[0];
                for (int i = 0; i < records_display.Count; i++)
                {
                    if (ActivityManager.Instance.GetFlag(i, total_flag) && count >= records_display[i].lower_limit)
                    {
                        get_count++;
                    }
                }
            }

            if (get_count == records_display.Count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// General form of the charge test, taking the source activity id and the charge config id
        /// as arguments instead of fixed values.
        /// </summary>
        bool GetChargeAllAward(int function_id, int id)
        {
            ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)function_id];
            List<ActivityChargeConfigRecord> records = TableManager.Instance.activity_charge_configs_.RecordList;
            List<ActivityChargeConfigRecord> records_display = new List<ActivityChargeConfigRecord>();
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].id == id)
                {
                    records_display.Add(records[i]);
                }
            }

            int get_count = 0;
            if (adapter != null)
            {
                int total_flag = adapter.Info.counters[1];
                for (int i = 0; i < records_display.Count; i++)
                {
                    if (ActivityManager.Instance.GetFlag(i, total_flag) && adapter.Info.counters[0] >= records_display[i].lower_limit)
                    {
                        get_count++;
                    }
                }
            }

            if (get_count == records_display.Count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the base handler first and stops there on an error result.
        /// </summary>
        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != 0)
                return 0;

            bool get_all = false;
            if (Info.id == 28)
            {
                get_all = GetAllPayAward();
            }
            else if (Info.id == 26)
            {
                get_all = GetAllChargeAward();
            }

            // Switches the panel to its default page before the tab refresh, since this tab is
            // about to be hidden.
            if (get_all && UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
                if(panel != null)
                {
                    panel.OpenDefault();
                }
            }
            // Refreshes the tabs so that DisplayInTab is evaluated again.
            if(Info.display && UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>(null).RefreshTab(false, false);
            }
            return 0;
        }
    }
}
