/*
 * Applies a member info update to TeamManager and refreshes a visible team waiting panel. In the
 * main scene it also loads the two-player invite panel asynchronously and updates its info, even
 * when that panel was not visible.
 */
using UnityEngine;

using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamMemberInfo))]
    public sealed class MSG_SC_TeamMemberInfoHandler
    {
        public static int Execute(MSG_SC_TeamMemberInfo message)
        {
            TeamManager.Instance.parse(message);

            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamWaitingPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.TeamWaitingPanel>().FreshData();
            }

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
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
