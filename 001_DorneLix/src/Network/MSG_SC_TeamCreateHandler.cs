/*
 * Reacts to a team-created reply and holds two static helpers that switch the UI to the two-player
 * team invite panel. On ret 0 in the main scene, Execute calls OpenTeamPanel and flags the team
 * bubble to play its effect. OpenTeamPanel needs TeamManager to already hold team info whose
 * activity has a battle config record. It then opens the invite panel with a confirmation popup
 * and hides the detail, create and create-selected panels. OpenForceWarPanel does a similar switch
 * away from the team create panel, gated on a force-war battle config record.
 */
using System.Collections.Generic;

using proto;
using table;


namespace DorneLix.Network
{
    [MessageHandler(typeof (MSG_SC_TeamCreate))]
    public sealed class MSG_SC_TeamCreateHandler
    {
        public static int Execute(MSG_SC_TeamCreate message)
        {
            // Replies that arrive outside the main scene are dropped before ret is checked, so no
            // team panel opens in other scenes.
            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
            {
                return 0;
            }

            if (message.ret == 0)
            {
                OpenTeamPanel();
                UI.UIManager.Instance.teamBubblePanel.NeedPlayEffect = true;
            }

            return 0;
        }

        public static void OpenForceWarPanel()
        {
            var panel = UI.UIManager.Instance.GetPanel<UI.TeamCreatePanel>();
            // The config id comes from the create panel's logic data, and panel is dereferenced
            // without a visibility check. A missing record returns before the create panel is
            // hidden.
            var forceWarBattleConfigd = TableManager.Instance.activity_battle_configs_.GetRecord(panel.logic_data_.force_war_battle_config_id);

            if (forceWarBattleConfigd == null) return;

            panel.Show = false;

            UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamTwoInvitePanel>(p =>
            {
                ((UI.TeamTwoInvitePanel)p).Open();

            }, false, false));
        }

        public static void OpenTeamPanel()
        {
            // A missing level of team info makes this a no-op, which guards the chained reads
            // through info.custom below.
            if (TeamManager.Instance.TeamInfo == null || TeamManager.Instance.TeamInfo.info == null)
            {
                return;
            }

            var activityId = TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id;
            var activity = ActivityManager.Instance.GetActivity(activityId);

            if (activity == null || activity.BattleConfigRecord == null)
            {
                return;
            }

            // The popup is raised inside the callback, so it appears only after the invite panel
            // has loaded and opened; its single OK button has an empty handler.
            UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamTwoInvitePanel>(p =>
            {
                ((UI.TeamTwoInvitePanel)p).Open();

                var list = new List<UI.PopupWindowPanel.BtnSetup>();
                list.Add(new UI.PopupWindowPanel.BtnSetup(Locale.Text.s_OK, go => { }));

                UI.UIManager.Instance.PopupWindow(null, Table.StringTable.getValue("D_TAAM_CREATE_SUCCESS_TIPS"), list, false);
                
            }, false, false));

            // These panels are hidden right after the coroutine starts, so they can close before
            // the invite panel finishes loading.
            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamDetailPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.TeamDetailPanel>().Show = false;
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamCreatePanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.TeamCreatePanel>().Show = false;
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamCreateSelectedPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.TeamCreateSelectedPanel>().Show = false;
            }
        }
    }
}
