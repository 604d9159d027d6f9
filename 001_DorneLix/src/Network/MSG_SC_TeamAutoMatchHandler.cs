/*
 * When the auto-match reply has ret 0, it notifies a visible guild expedition panel and shows the
 * start-match tip text from the string table. A failed reply does nothing.
 */
using proto;
using table;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamAutoMatch))]
    public sealed class MSG_SC_TeamAutoMatchHandler
    {
        public static int Execute(MSG_SC_TeamAutoMatch message)
        {
            if (message.ret == 0)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.GuildExpeditionPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.GuildExpeditionPanel>().Notice();
                }

                UI.UIManager.Instance.Notice(Table.StringTable.getValue("D_GUILD_START_MATCH_TIPS"));
            }

            return 0;
        }
    }
}
