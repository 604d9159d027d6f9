/*
 * After an activity task award, refreshes whichever award views are open. Inside the activity
 * panel these are the tab strip and the training manual page, and the training manual award panel
 * is refreshed separately. The message content is never read.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityTaskAward))]
    public sealed class MSG_SC_ActivityTaskAwardHandler
    {
        public static int Execute(MSG_SC_ActivityTaskAward message)
        {
            // Tabs are refreshed first, then the training manual page (3) only if that page has been
            // created and carries the training page component.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                panel.RefreshTab(false, false);
                // The page object and then its component are each null-checked, because the page
                // may not exist or may lack the component.
                GameObject obj = (UIManager.Instance.GetPanel<ActivityNormalPanel>()).GetPage((int)activity_tab.TRAINING_MANUAL);
                if (obj != null)
                {
                    ActivityTRainningMannalPage p = obj.GetComponent<ActivityTRainningMannalPage>();
                    if (p != null)
                    {
                        p.RefreshData();
                    }
                }
            }

            // This check is independent of the activity panel, so when both panels are visible
            // both are refreshed.
            if (UIManager.Instance.IsPanelVisible<TrainningMannalAwardPanel>())
            {
                TrainningMannalAwardPanel panel = UIManager.Instance.GetPanel<TrainningMannalAwardPanel>();
                panel.RefreshData();
            }

            return (int)ErrorCode.RESULT_OK;
        }
    }
}
