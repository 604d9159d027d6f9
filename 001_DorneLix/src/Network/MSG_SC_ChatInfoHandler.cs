/*
 * Parses chat info into ChatManager, then calls RefreshWorldTimesItems on each of the full, small
 * and team chat panels that is visible. The checks are independent, so several panels can refresh
 * from one message.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ChatInfo))]
    public sealed class MSG_SC_ChatInfoHandler
    {
        public static int Execute(proto.MSG_SC_ChatInfo message)
        {
            ChatManager.Instance.parse(message);
            // The refreshes come after parsing so each panel reads the updated info.
            if (UI.UIManager.Instance.IsPanelVisible<UI.ChatPanel>())
            {
                UI.ChatPanel panel = UI.UIManager.Instance.GetPanel<UI.ChatPanel>();
                panel.RefreshWorldTimesItems();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.SmallChatPanel>())
            {
                UI.SmallChatPanel panel = UI.UIManager.Instance.GetPanel<UI.SmallChatPanel>();
                panel.RefreshWorldTimesItems();
            }
            
            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamChatPanel>())
            {
                UI.TeamChatPanel panel = UI.UIManager.Instance.GetPanel<UI.TeamChatPanel>();
                panel.RefreshWorldTimesItems();
            }

            return 0;
        }
    }
}
