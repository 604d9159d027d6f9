/*
 * After a beginner item purchase succeeds, refreshes the flash sale data on the open service task
 * panel if that panel is visible.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_BuyBeginnerItem))]
    public sealed class MSG_SC_BuyBeginnerItemHandler
    {
        public static int Execute(MSG_SC_BuyBeginnerItem message)
        {
            // A failed purchase skips the refresh, yet the handler returns success either way.
            if (message.ret == ErrorCode.RESULT_OK)
            {
                if (UIManager.Instance.IsPanelVisible<OpenServiceTaskPanel>())
                {
                    OpenServiceTaskPanel panel = UIManager.Instance.GetPanel<OpenServiceTaskPanel>();
                    panel.FreshFlashSaleData();
                }
            }
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
