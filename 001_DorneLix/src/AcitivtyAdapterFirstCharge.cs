/*
 * Reacts to activity command results by refreshing the first exchange award panel, but only while
 * that panel is visible. It also turns a red-point indicator on or off using two of the activity's
 * counters.
 */
using proto;
using DorneLix.UI;

namespace DorneLix
{
    public class AcitivtyAdapterFirstCharge : ActivityAdapter
    {
        public AcitivtyAdapterFirstCharge(uint activity_id) : base(activity_id) { }

      

      
        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if (UI.UIManager.Instance.IsPanelVisible<UI.FirstExchangeAwardPanel>() == true) {
                UI.UIManager.Instance.GetPanel<UI.FirstExchangeAwardPanel>().FreshData();
            }

            // The error code and the command are ignored, and 0 is returned in every case.
            return 0;
        }

        public override bool IsRedPointOn()
        {
            //新用户转盘已经消耗完次数，并且 有剩下发放次数
            var free_num = Info.counters[(int)proto.ActivityCounterTypeClient.CHargeNewUserFreeCounter];
            var val_num = Info.counters[(int)proto.ActivityCounterTypeClient.ChargeNewUserValueCounter];
            return free_num == 0 && val_num > 0;
        }
    }
}
