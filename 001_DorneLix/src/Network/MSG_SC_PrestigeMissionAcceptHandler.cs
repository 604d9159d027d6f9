/*
 * Tells the visible prestige mission panel which mission id the server accepted; if the panel is
 * hidden, the reply changes nothing here.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeMissionAccept))]
    public sealed class MSG_SC_PrestigeMissionAcceptHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeMissionAccept message)
        {
            if (UIManager.Instance.IsPanelVisible<PrestigeMissionPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMissionPanel>(null).OnAcceptMission(message.id);
            }
            return 0;
		}
    }
}
