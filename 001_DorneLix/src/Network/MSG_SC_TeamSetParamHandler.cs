/*
 * On a successful parameter change, a visible two-player invite panel refreshes its auto-start
 * state. A nonzero ret or a hidden panel leaves everything unchanged.
 */
using UnityEngine;

using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamSetParam))]
    public sealed class MSG_SC_TeamSetParamHandler
    {
        public static int Execute(MSG_SC_TeamSetParam message)
        {
            if (message.ret == 0)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.TeamTwoInvitePanel>())
                {
                    var panel = UI.UIManager.Instance.GetPanel<UI.TeamTwoInvitePanel>();

                    if (panel != null)
                    {
                        panel.RefreshAutoStartState();
                    }
                }
            }

            return 0;
        }
    }
}
