/*
 * Handles an island store purchase reply. On a success result the exchange shop's pages are
 * rebuilt, but only if that panel is visible.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_IslandStoreBuy))]
    public sealed class MSG_SC_IslandStoreBuyHandler
    {
        public static int Execute(proto.MSG_SC_IslandStoreBuy message)
        {
            if (message.ret == proto.ErrorCode.kSuccess)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.ExchangeShopPanel>())
                {
                    UI.ExchangeShopPanel exchange_shop = UI.UIManager.Instance.GetPanel<UI.ExchangeShopPanel>(null);
                    exchange_shop.RefreshPages();
                }
            }
            // Returns 0 whatever the result code.
            return 0;
        }
    }
}
