/*
 * A team dismiss in the main scene closes the two-player team invite panel. In any other scene the
 * message is ignored.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamDismiss))]
    public sealed class MSG_SC_TeamDismissHandler
    {
        public static int Execute(MSG_SC_TeamDismiss message)
        {
            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
            {
                return 0;
            }

            UI.UIManager.Instance.ClosePanel<UI.TeamTwoInvitePanel>();

            return 0;
        }
    }
}
