/*
 * Adapter for an activity whose red dot comes from a bitmask of claimed rewards kept in the
 * activity counters. Successful command replies refresh the tabs of a visible activity panel, and
 * the level gate on the record comes first.
 */
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterRoyalCheck : ActivityAdapterNormal
    {

        public ActivityAdapterRoyalCheck(uint activity_id) : base(activity_id) { }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != ErrorCode.ERR_SUCCEED)
            {
                return 0;
            }

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
                panel.RefreshTab(false, false);
            }

            if (cmd.cmd_id != 0)
            {
                return 0;
            }
            return 0;
        }

        override public Coroutine GotoPanel()
        {
            return base.GotoPanel();
        }

        public bool ShowRedPoint()
        {
			if (UserManager.Instance.DynamicInfo.level < this.Record.open_min_level)
            {
                return false;
            }
            // Counter 0 holds one claimed bit per reward, and counter 1 bounds how many low bits
            // are checked.
            int counter = Info.counters[0];
            int max_index = Info.counters[1];

            // Any clear bit below max_index lights the red dot, e.g. counter 0b101 with max_index
            // 3 finds bit 1 clear and returns true, while max_index 0 returns false.
            for (var i = 0; i < max_index; ++i)
            {
                bool get_award = (counter & (1 << i)) != 0;
                if (get_award == false)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsRedPointOn()
        {
            return ShowRedPoint();
        }
    }
}
