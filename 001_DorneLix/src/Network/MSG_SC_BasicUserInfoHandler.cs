/*
 * Parses basic user info into BasicUserManager on every message. It then refreshes the team invite
 * panel only when the scene state is the main scene and that panel is visible; in any other case
 * the stored data is simply kept.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_BasicUserInfo))]
    public sealed class MSG_SC_BasicUserInfoHandler
    {
        public static int Execute(proto.MSG_SC_BasicUserInfo message)
        {
            BasicUserManager.Instance.parse(message);

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
                {
                    DorneLix.UI.TeamTwoInvitePanel panel = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>();
                    panel.UpdateInfo();
                }
            }
            return 0;
        }
    }
}
