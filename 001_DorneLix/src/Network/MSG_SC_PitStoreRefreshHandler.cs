/*
 * When the server confirms a store refresh with ret 0, a visible exchange shop panel redraws its
 * pages; a nonzero ret or a hidden panel leaves the interface untouched, and 0 is always returned.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PitStoreRefresh))]
    public sealed class MSG_SC_PitStoreRefreshHandler
    {
        public static int Execute(proto.MSG_SC_PitStoreRefresh message)
        {
            if (message.ret == 0)
            {
                if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
                {
                    UIManager.Instance.GetPanel<ExchangeShopPanel>(null).RefreshPages();
                }
            }

            return 0;
		}
    }
}
