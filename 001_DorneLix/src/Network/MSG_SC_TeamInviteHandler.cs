/*
 * A successful invite reply shows the invite bubble for the message and updates a visible team
 * invite panel. It also closes a visible user select panel, since the invite went through. A
 * nonzero ret returns early with no UI change.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamInvite))]
    public sealed class MSG_SC_TeamInviteHandler
    {
        public static int Execute(MSG_SC_TeamInvite message)
        {
            if (message.ret != 0)
            {
                return 0;
            }

            UI.UIManager.Instance.teamBubblePanel.ShowInviteBubble(message);

            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamTwoInvitePanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.TeamTwoInvitePanel>().UpdateInfo();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.UserSelectPanel>())  //邀请成功
            {
                UI.UIManager.Instance.GetPanel<UI.UserSelectPanel>().Close();
            }

            return 0;
        }
    }
}
