/*
 * Once an exchange item is claimed, passes the reply's grid index to GetExchangeItem on the
 * visible dawn meeting panel; when that panel is hidden, the reply is ignored.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeExchangeGet))]
    public sealed class MSG_SC_PrestigeExchangeGetHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeExchangeGet message)
        {
            if (UIManager.Instance.IsPanelVisible<PrestigeDawnMeettingPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeDawnMeettingPanel>(null).GetExchangeItem(message.grid_index);
            }
            
            return 0;
        }
    }
}
