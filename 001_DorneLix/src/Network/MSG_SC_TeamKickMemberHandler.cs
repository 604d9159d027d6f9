/*
 * When a kick reply has ret 0, it loads the two-player team invite panel asynchronously and
 * updates its info. It does not open the panel or check its visibility first.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamKickMember))]
    public sealed class MSG_SC_TeamKickMemberHandler
    {
        public static int Execute(MSG_SC_TeamKickMember message)
        {
            if (message.ret == 0)
            {
                UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamTwoInvitePanel>(p =>
                {
                    ((UI.TeamTwoInvitePanel)p).UpdateInfo();
                }, false, false));
            }

            return 0;
        }
    }
}
