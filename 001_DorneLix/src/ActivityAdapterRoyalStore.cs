/*
 * Adapter for the royal store activity: after base handling of any command reply, successful or
 * not, a visible activity panel refreshes its tabs.
 */
using DorneLix.UI;
using proto;
using table;

namespace DorneLix
{
    public class ActivityAdapterRoyalStore : ActivityAdapterNormal 
    {
        public ActivityAdapterRoyalStore(uint activity_id) : base(activity_id) {}

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
                panel.RefreshTab(false, false);
            }
            
            return 0;
        }

        public override bool IsRedPointOn()
        {
            // The red dot is lit in every state except eCalserInit.
            return ActivityState() != ActivityStateFlag.eCalserInit;
        }
    }
}
