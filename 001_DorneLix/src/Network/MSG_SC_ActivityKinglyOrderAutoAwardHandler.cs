/*
 * Refreshes the open activity views after the server answers a kingly order auto award. Each panel
 * is refreshed only if it is visible at that moment. A failed result leaves every view untouched.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityKinglyOrderAutoAward))]
    public sealed class MSG_SC_ActivityKinglyOrderAutoAwardHandler
    {
        public static int Execute(MSG_SC_ActivityKinglyOrderAutoAward message)
        {
            // On a non-OK result the handler returns early without touching the UI, but it still
            // reports success.
            if (message.ret != ErrorCode.RESULT_OK)
            {
                return (int)ErrorCode.RESULT_OK;
            }

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                panel.FreshCurrentPage();
                panel.RefreshTab(false, false);
            }

            // This check is separate from the activity panel check, so both panels are refreshed
            // when both are visible.
            if (UIManager.Instance.IsPanelVisible<ActivityKingOrderAwardPanel>())
            {
                ActivityKingOrderAwardPanel panel = UIManager.Instance.GetPanel<ActivityKingOrderAwardPanel>();
                panel.FreshData();
            }

            return (int)ErrorCode.RESULT_OK;
        }
    }
}
