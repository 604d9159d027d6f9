/*
 * Adapter for the recharge-return activity: successful replies refresh the current activity page,
 * and tab visibility depends on function unlock, a switch value and counters.
 */
using DorneLix.UI;
using proto;
using table;

namespace DorneLix
{
    public class ActivityAdapterRechargeInReturn : ActivityAdapterNormal
    {
        public ActivityAdapterRechargeInReturn(uint activity_id) : base(activity_id)
        { }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if (ret != ErrorCode.ERR_SUCCEED) return 0;

            ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
            panel.FreshCurrentPage();

            return 0;
        }

        public override bool DisplayInTab()
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.CHARGE_RETURN, false)) return false;

            int state = DorneLix.UI.UIManager.Instance.GetSwitchOnOffValue(DorneLix.UI.SwitchOnoffKey.ACTIVITY_RETURN_STATE);
            // Switch values below 2 show the tab, and values above 2 hide it.
            if (state < 2) return true;

            if (state == 2)
            {
                int def_value = TableManager.Instance.GetGlobalInt("G_CHARGE_RETURN_STATE", 0);
                if (def_value == 0) return true;

                var count = Info.counters;
                // At switch 2 with a nonzero global default, the tab shows only when counter 2 is
                // zero and counter 1 is positive, e.g. {_,3,0} shows it.
                return count[2] == 0 && count[1] > 0;
            }
            return false;
        }
    }
}
