/*
 * Handles leaving a team by hiding the team bubble and clearing local team state in every scene.
 * In the main scene, on ret 0, it closes the invite panel. If TeamManager asked to return to the
 * slot activity, it also opens the single PvE panel on its team tab.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamQuit))]
    public sealed class MSG_SC_TeamQuitHandler
    {
        public static int Execute(MSG_SC_TeamQuit message)
        {
            // The bubble is hidden and the state cleared before ret is checked, so even a failed
            // quit reply resets them.
            UI.UIManager.Instance.teamBubblePanel.Show =false;

            TeamManager.Instance.CleanUpTeam();

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                //退队成功
                if (message.ret == 0)
                {
                    UI.UIManager.Instance.ClosePanel<UI.TeamTwoInvitePanel>();

                    //退队成功 返回活动打开活动界面
                    if (TeamManager.Instance.BackToSlotActivityPanel)
                    {
                        if (!UI.UIManager.Instance.IsPanelVisible<UI.SinglePvePanel>())
                        {
                            UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.SinglePvePanel>(p =>
                            {
                                ((UI.SinglePvePanel)p).Open(UI.PveActivityPanelType.Team);

                            }, false, false));
                        }

                        // The flag is cleared whether or not the panel had to be opened, so a
                        // later quit returns to the activity only if the flag is set again.
                        TeamManager.Instance.BackToSlotActivityPanel = false;
                    }
                }
            }

            return 0;
        }
    }
}
