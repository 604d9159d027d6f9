/*
 * Merges newly received mails into the mail manager's cached full list. Afterwards it refreshes
 * the main menu's mail red dot and the mail panel, each only when visible.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MailNewList))]
    public sealed class MSG_SC_MailNewListHandler
    {
        public static int Execute(proto.MSG_SC_MailNewList message)
        {
            // Each incoming mail replaces the first cached mail with the same id, or is appended
            // when none matches. For example, cached ids [1, 2] and incoming ids [2, 4] give [1, 2
            // (new copy), 4], with the cached order kept.
            for (int i = 0; i < message.mail_list.Count; i++)
            {
                bool exist = false;
                // Mails appended earlier in this loop are searched as well, so a repeated id
                // within one message overwrites instead of duplicating.
                for (int j = 0; j < MailManger.Instance.mailFullList.mail_list.Count; j++)
                {
                    if (MailManger.Instance.mailFullList.mail_list[j].head_info.mail_id == message.mail_list[i].head_info.mail_id)
                    {
                        exist = true;
                        MailManger.Instance.mailFullList.mail_list[j] = message.mail_list[i];
                        break;
                    }
                }
                if (!exist)
                {
                    MailManger.Instance.mailFullList.mail_list.Add(message.mail_list[i]);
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

            if (UI.UIManager.Instance.IsPanelVisible<UI.MailPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.MailPanel>(null).RefreshData();
            }
            return 0;
        }
    }
}
