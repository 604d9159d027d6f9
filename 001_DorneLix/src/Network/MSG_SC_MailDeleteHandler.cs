/*
 * Removes deleted mails from the mail manager's cached full list. It then refreshes the mail panel
 * and the main menu's mail red dot when they are visible. If the delete was flagged as done by
 * hand, a success notice appears first and the flag is reset.
 */
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MailDelete))]
    public sealed class MSG_SC_MailDeleteHandler
    {
        public static int Execute(proto.MSG_SC_MailDelete message)
        {
            if (MailManger.Instance.delete_buy_hand)
            {
                UI.UIManager.Instance.Notice(Text.mail_delete_success_tips);
                MailManger.Instance.delete_buy_hand = false;
            }

            // Each id removes the first cached mail with that id, and ids missing from the cache
            // are ignored. For example, ids [5, 9] against cached ids [3, 5, 7] leave [3, 7].
            for (int i = 0; i < message.mail_id_list.Count; i++)
            {
                for (int j = 0; j < MailManger.Instance.mailFullList.mail_list.Count; j++)
                {
                    if (message.mail_id_list[i] == MailManger.Instance.mailFullList.mail_list[j].head_info.mail_id)
                    {
                        MailManger.Instance.mailFullList.mail_list.RemoveAt(j);
                        break;
                    }
                }
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.MailPanel>())
            {
                UI.MailPanel panel = UI.UIManager.Instance.GetPanel<UI.MailPanel>(null);
                if (panel != null)
                {
                    // The full-delete flag is cleared before the data refresh, and the selected
                    // mails are cleared last.
                    panel.is_full_delete = false;
                    panel.RefreshData();
                    panel.ClearDelectedmails();
                }
            }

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
