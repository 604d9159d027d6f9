/*
 * Stores the team list in TeamManager and, in the main scene only, shows it in the team detail
 * panel. A visible detail panel is refreshed in place. Otherwise, unless the message is
 * refresh-only, the panel is loaded and opened for the message's activity id and difficulty index
 * with the 2v2 lineup.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamList))]
    public sealed class MSG_SC_TeamListHandler
    {
        public static int Execute(MSG_SC_TeamList message)
        {
            TeamManager.Instance.parse(message);

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                // A refresh-only message never opens the panel; it only refreshes one that is
                // already visible, the same as the branch below.
                if (message.refresh_only)
                {
                    if (UI.UIManager.Instance.IsPanelVisible<UI.TeamDetailPanel>())
                    {
                        var panel = UI.UIManager.Instance.GetPanel<UI.TeamDetailPanel>();

                        if (panel)
                        {
                            panel.RefreshTeamList();
                        }
                    }
                }
                else if (UI.UIManager.Instance.IsPanelVisible<UI.TeamDetailPanel>())
                {
                    var panel = UI.UIManager.Instance.GetPanel<UI.TeamDetailPanel>();

                    if (panel)
                    {
                        panel.RefreshTeamList();
                    }
                }
                else
                {
                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamDetailPanel>(p =>
                    {
                        var panel = p as UI.TeamDetailPanel;

                        if (panel)
                        {
                            // The activity id and difficulty index are cast to int for Open, and
                            // the lineup is always 2v2 whatever the message holds.
                            panel.Open((int)message.custom.activity_info.activity_id, LineUpType.LineUp_2v2, (int)message.custom.activity_info.diff_index);
                        }

                    }, false, false));
                }
            }
            

            return 0;
        }
    }
}
