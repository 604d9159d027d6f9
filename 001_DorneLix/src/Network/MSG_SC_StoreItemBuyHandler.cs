/*
 * Refreshes the shop panel through UpdateInfo when a MSG_SC_StoreItemBuy reply arrives, but only
 * while that panel is visible; the message itself is not read.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_StoreItemBuy))]
    public sealed class MSG_SC_StoreItemBuyHandler
    {
        public static int Execute(proto.MSG_SC_StoreItemBuy message)
        {
            if (UIManager.Instance.IsPanelVisible<ShopPanel>())
                UIManager.Instance.GetPanel<ShopPanel>().UpdateInfo();
            return 0;
        }
    }
}
