/*
 * Loads a complete mail list into the mail manager and marks the full list as refreshed. It then
 * opens the mail panel asynchronously and refreshes the main menu's mail red dot if the main panel
 * is visible.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MailFullList))]
    public sealed class MSG_SC_MailFullListHandler
    {
        public static int Execute(proto.MSG_SC_MailFullList message)
        {
            MailManger.Instance.parse(message);
            MailManger.Instance.has_refresh_full_list = true;
            // The mail panel opens on every full list reply, whether or not it was showing before.
            UI.UIManager.Instance.StartCoroutine(
                UI.UIManager.Instance.AsyncGetPanel<UI.MailPanel>(delegate(UI.Panel p)
                {
                    ((UI.MailPanel)p).Open();
                }, false, false)
            );

            if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
            {
                UI.MainPanel panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>(null);
                if (panel != null)
                {
                    panel.menu.RefreshMailRed();
                }
            }

            return 0;
        }
    }
}
