/*
 * Stores an incoming chat message in ChatManager, then refreshes whichever chat views are visible.
 * World messages update the small chat panel and raise a chat bubble event. Other types refresh
 * the guild chat box for guild messages, the full and small chat panels, and the main panel menu.
 * When the local player sent the message, the input box of the selected tab is reset.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_Chat))]
    public sealed class MSG_SC_ChatHandler
    {
        private const int AddChatBubbleEvent = 1211;

        public static int Execute(proto.MSG_SC_Chat message)
        {
            // Parsing comes first so every panel refresh below reads the stored new message.
            ChatManager.Instance.parse(message);
            switch (message.msg.type)
            {
                case proto.ChatType.CHAT_TYPE_WORLD:
                    if (UI.UIManager.Instance.IsPanelVisible<UI.SmallChatPanel>())
                    {
                        UI.SmallChatPanel panel = UI.UIManager.Instance.GetPanel<UI.SmallChatPanel>();
                        panel.Refresh();
                        // When the sender guid matches the local player's guid, the input of the
                        // active tab is emptied and its label text is set to chat_max_text_num.
                        if (message.msg.src.guid == NetworkManager.Instance.Guid)
                        {
                            // If toggles[1] is on, inputLabel_2 is reset; otherwise inputLabel_1
                            // is. Only the selected tab's input is touched.
                            if (panel.toggles[1].value)
                            {
                                panel.inputLabel_2.GetComponent<UIInput>().value = string.Empty;
                                panel.inputLabel_2.text = Locale.Text.chat_max_text_num;
                            }
                            else
                            {
                                panel.inputLabel_1.GetComponent<UIInput>().value = string.Empty;
                                panel.inputLabel_1.text = Locale.Text.chat_max_text_num;
                            }
                        }
                    }
                    // Only world messages raise AddChatBubbleEvent, and only when the sender is
                    // not on the friend blacklist. The sender name and the content are passed as
                    // the event arguments.
                    if (!FriendManager.Instance.isInBlackList(message.msg.src.guid))
                    {
                        Evteno.GameEvent.Fire(AddChatBubbleEvent, message.msg.src.name, message.msg.content);
                    }
                    break;

                default:
                    {
                        // The guild chat box is refreshed only for guild-type messages, while the
                        // panel refreshes below run for every non-world type.
                        if (message.msg.type == proto.ChatType.CHAT_TYPE_GUILD && UI.UIManager.Instance.IsPanelVisible<UI.GuildMainPanel>())
                        {
                            UI.UIManager.Instance.GetPanel<UI.GuildMainPanel>().RefreshChatBox();
                        }

                        // World messages never reach this branch, so this handler does not refresh
                        // the full ChatPanel or MainPanel for them.
                        if (UI.UIManager.Instance.IsPanelVisible<UI.ChatPanel>())
                        {
                            UI.ChatPanel panel = UI.UIManager.Instance.GetPanel<UI.ChatPanel>();
                            panel.Refresh();
                            if (message.msg.src.guid == NetworkManager.Instance.Guid)
                            {
                                if (panel.toggles[1].value)
                                {
                                    panel.inputLabel_2.GetComponent<UIInput>().value = string.Empty;
                                    panel.inputLabel_2.text = Locale.Text.chat_max_text_num;
                                }
                                else
                                {
                                    panel.inputLabel_1.GetComponent<UIInput>().value = string.Empty;
                                    panel.inputLabel_1.text = Locale.Text.chat_max_text_num;
                                }
                            }
                        }
                        if (UI.UIManager.Instance.IsPanelVisible<UI.SmallChatPanel>())
                        {
                            UI.SmallChatPanel panel = UI.UIManager.Instance.GetPanel<UI.SmallChatPanel>();
                            panel.Refresh();
                            // The own-message reset is the same as in the world branch, repeated
                            // for the small panel for non-world types.
                            if (message.msg.src.guid == NetworkManager.Instance.Guid)
                            {
                                if (panel.toggles[1].value)
                                {
                                    panel.inputLabel_2.GetComponent<UIInput>().value = string.Empty;
                                    panel.inputLabel_2.text = Locale.Text.chat_max_text_num;
                                }
                                else
                                {
                                    panel.inputLabel_1.GetComponent<UIInput>().value = string.Empty;
                                    panel.inputLabel_1.text = Locale.Text.chat_max_text_num;
                                }
                            }
                        }
                        // The main panel's chat display is refreshed through its menu, guarded by
                        // an extra null check on the fetched panel.
                        if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
                        {
                            UI.MainPanel panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
                            if (panel != null)
                            {
                                panel.menu.RefreshChat();
                            }
                        }
                        break;
                    }
            }
            return 0;
        }
    }
}
