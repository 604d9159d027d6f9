/*
 * When a member-ready reply has ret 0, it updates the two-player invite panel only if that panel
 * is already visible. Otherwise nothing happens.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamMemberReady))]
    public sealed class MSG_SC_TeamMemberReadyHandler
    {
        public static int Execute(MSG_SC_TeamMemberReady message)
        {
            if (message.ret == 0)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.TeamTwoInvitePanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.TeamTwoInvitePanel>().UpdateInfo();
                }
            }

            return 0;
        }
    }
}
