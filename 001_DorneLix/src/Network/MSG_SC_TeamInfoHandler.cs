/*
 * Applies a team info update to TeamManager and spreads it to the UI. After parsing, it fires the
 * team-changed game event and refreshes any visible single PvE, guild wars and guild expedition
 * panels, plus the team bubble. In the main scene it closes all in-team panels once the player is
 * out of a team, or otherwise updates a visible invite panel. Last, the team state decides the
 * waiting panel: marching opens or refreshes it, and any other state hides it.
 */
using proto;
using table;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamInfo))]
    public sealed class MSG_SC_TeamInfoHandler
    {
        /// <summary>
        /// Event id fired through GameEvent.Fire to announce that team info has changed.
        /// </summary>
        private const int TeamInfoChangedEventId = 2017;

        public static int Execute(MSG_SC_TeamInfo message)
        {
            TeamManager.Instance.parse(message);

            // Fired after parse, so listeners read the updated TeamManager state.
            Evteno.GameEvent.Fire<int>(TeamInfoChangedEventId);

            if (UI.UIManager.Instance.IsPanelVisible<UI.SinglePvePanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.SinglePvePanel>().FreshSlotMatchingData();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.GuildWarsMainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.GuildWarsMainPanel>().preparePage.TeamMatchingData();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.GuildExpeditionPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.GuildExpeditionPanel>().FreshAutoMatchData();
            }

            UI.UIManager.Instance.teamBubblePanel.Fresh(true);

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                if (!TeamManager.Instance.isInTeam())
                {
                    UI.UIManager.Instance.CloseAllInTeamPanels();
                }
                else
                {
                    if (UI.UIManager.Instance.IsPanelVisible<UI.TeamTwoInvitePanel>())
                    {
                        UI.UIManager.Instance.GetPanel<UI.TeamTwoInvitePanel>().UpdateInfo();
                    }
                }
            }

            var team = TeamManager.Instance;

            // Unlike the block above, this step runs in every scene and reads TeamInfo.info
            // directly after parse.
            if (team.TeamInfo.info.state == (proto.TeamState.TS_MARCHING))
            {
                // A hidden waiting panel is loaded and opened asynchronously, while a visible one
                // only refreshes its message.
                if (!UI.UIManager.Instance.IsPanelVisible<UI.TeamWaitingPanel>())
                {
                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamWaitingPanel>(p =>
                    {
                        ((UI.TeamWaitingPanel)p).Open();
                    }, false, false));
                }
                else
                {
                    var panel = UI.UIManager.Instance.GetPanel<UI.TeamWaitingPanel>();

                    if (panel != null)
                    {
                        panel.RefreshMessage();
                    }
                }
            }
            else
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.TeamWaitingPanel>())
                {
                    var panel = UI.UIManager.Instance.GetPanel<UI.TeamWaitingPanel>();

                    if (panel != null)
                    {
                        panel.Show = false;
                    }
                }
            }

            return 0;
        }
    }
}
