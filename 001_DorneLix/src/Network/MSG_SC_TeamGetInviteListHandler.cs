/*
 * Stores the invite list in TeamManager and then shows it, unless TeamManager's
 * ChangeOrOfflineInvited flag is set. A real-time message opens the user invite panel. Otherwise
 * the user select panel is loaded, then refreshed if it is already shown or opened if it is not.
 * Both panels are fetched asynchronously and used only when the callback receives an instance of
 * the expected type.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamGetInviteList))]
    public sealed class MSG_SC_TeamGetInviteListHandler
    {
        public static int Execute(MSG_SC_TeamGetInviteList message)
        {
            TeamManager.Instance.parse(message);

            // The flag is read only after parse has run on this message.
            if (!TeamManager.Instance.ChangeOrOfflineInvited)
            {
                if (message.real_time)
                {
                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.UserInvitePanel>(p =>
                    {
                        var panel = p as UI.UserInvitePanel;

                        if (panel)
                        {
                            panel.Open();
                        }
                    }, false, false));
                }
                else
                {
                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.UserSelectPanel>(p =>
                    {
                        var panel = p as UI.UserSelectPanel;

                        if (panel)
                        {
                            // An already shown panel only rebuilds its list, so Open is not called
                            // a second time on it.
                            if (panel.Show)
                            {
                                panel.UpdateList();
                            }
                            else
                            {
                                panel.Open();
                            }
                        }
                    }, false, false));
                }
            }

            return 0;
        }
    }
}
