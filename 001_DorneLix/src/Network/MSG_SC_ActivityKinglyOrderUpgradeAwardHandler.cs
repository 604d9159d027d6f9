/*
 * Refreshes the open activity views after the server answers a kingly order upgrade award. It
 * follows the same steps as the auto award handler. Only panels visible at that moment are
 * refreshed.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityKinglyOrderUpgradeAward))]
    public sealed class MSG_SC_ActivityKinglyOrderUpgradeAwardHandler
    {
        public static int Execute(MSG_SC_ActivityKinglyOrderUpgradeAward message)
        {
            // On a non-OK result the handler skips every UI refresh and still returns success.
            if (message.ret != ErrorCode.RESULT_OK)
            {
                return (int)ErrorCode.RESULT_OK;
            }

            // The current page is refreshed before the tab strip.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                panel.FreshCurrentPage();
                panel.RefreshTab(false, false);
            }

            if (UIManager.Instance.IsPanelVisible<ActivityKingOrderAwardPanel>())
            {
                ActivityKingOrderAwardPanel panel = UIManager.Instance.GetPanel<ActivityKingOrderAwardPanel>();
                panel.FreshData();
            }

            return (int)ErrorCode.RESULT_OK;
        }
    }
}
