/*
 * Applies a successful praise reply to the interface, but only when its id matches the praise
 * target recorded on AchievementManager. A friend praise updates the news list on the friends
 * panel. A world or small-world praise marks the cached chat message as praised in the visible
 * chat panel's channel, then re-selects that channel's toggle to redraw it. The same is done for
 * the small chat panel, and the guild main panel's chat box and the main menu's chat area are
 * refreshed.
 */
using System.Collections.Generic;

using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;


namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_Praise))]
    public sealed class MSG_SC_PraiseHandler
    {
        public static int Execute(proto.MSG_SC_Praise message)
        {
            if (message.ret == 0)
            {
                // A reply whose id differs from praise_guid_now changes nothing.
                if (AchievementManager.Instance.praise_guid_now == message.id)
                {
                    if (message.type == proto.PraiseType.PT_FRIEND)
                    {
                        if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                        {
                            FriendsPanel obj = UIManager.Instance.GetPanel<FriendsPanel>(null);
                            if (obj != null)
                            {
                                obj._friend_news.ShowPraise();
                            }
                        }                        
                    }
                    else if (message.type == proto.PraiseType.PT_WORLD || message.type == proto.PraiseType.PT_SMALLWORLD)
                    {
                        if (UIManager.Instance.IsPanelVisible<ChatPanel>())
                        {
                            ChatPanel obj = UIManager.Instance.GetPanel<ChatPanel>(null);
                            if (obj == null)
                                return 0;

                            // The range check limits the update to channel types that sit strictly
                            // between CT_NONE and CT_CAMP in the enum, so GetChannel is only
                            // looked up for those.
                            if (obj.chatType > proto.ChatType.CT_NONE &&
                                obj.chatType < proto.ChatType.CT_CAMP)
                            {
                                // The praised message is found by the type and sequence cached on
                                // ChatManager, not by the reply's id; every match in the list is
                                // marked, and null entries are skipped.
                                List<ChatMsg> msgs = ChatManager.Instance.GetChannel(obj.chatType).msgs;
                                for (int i = 0; i < msgs.Count; ++i)
                                {
                                    if (msgs[i] != null &&
                                       msgs[i].type == ChatManager.Instance.cache_praise_type &&
                                       msgs[i].sequence == ChatManager.Instance.cache_praise_sequence)
                                        msgs[i].praised = true;
                                }
                            }
                           
                            // Re-selecting the current tab redraws the list with the new praised
                            // flag. The toggle index follows the tab order, e.g. CT_PRIVATE is tab
                            // 2, and any other channel type gets no redraw.
                            switch (obj.chatType)
                            {
                                case ChatType.CT_WORLD:
                                    obj.OnClickToggle(0);
                                    break;
                                case ChatType.CT_PRIVATE:
                                    obj.OnClickToggle(2);
                                    break;
                                case ChatType.CT_SMALL_WORLD:
                                    obj.OnClickToggle(3);
                                    break;
                            }
                        }

                        // The small chat panel gets the same marking and redraw, using its own
                        // chatType, so its channel may differ from the one the chat panel has
                        // selected.
                        if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
                        {
                            SmallChatPanel obj = UIManager.Instance.GetPanel<SmallChatPanel>(null);
                            if (obj == null)
                                return 0;

                            if (obj.chatType > ChatType.CT_NONE &&
                                obj.chatType < ChatType.CT_CAMP)
                            {
                                List<ChatMsg> msgs = ChatManager.Instance.GetChannel(obj.chatType).msgs;
                                for (int i = 0; i < msgs.Count; ++i)
                                {
                                    if (msgs[i] != null &&
                                       msgs[i].type == ChatManager.Instance.cache_praise_type &&
                                       msgs[i].sequence == ChatManager.Instance.cache_praise_sequence)
                                        msgs[i].praised = true;
                                }
                            }
                            switch (obj.chatType)
                            {
                                case ChatType.CT_WORLD:
                                    obj.OnClickToggle(0);
                                    break;
                                case ChatType.CT_PRIVATE:
                                    obj.OnClickToggle(2);
                                    break;
                                case ChatType.CT_SMALL_WORLD:
                                    obj.OnClickToggle(3);
                                    break;
                            }
                        }

                        // These refreshes run after the marking above, so any chat they draw
                        // carries the updated praised flag.
                        if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
                        {
                            GuildMainPanel obj = UIManager.Instance.GetPanel<GuildMainPanel>(null);
                            if (obj != null)
                            {                    
                                obj.RefreshChatBox();
                            }
                        }                     
                        
                        if (UIManager.Instance.IsPanelVisible<MainPanel>())
                        {
                            MainPanel obj = UIManager.Instance.GetPanel<MainPanel>(null);
                            if (obj != null)
                            {
                                obj.menu.RefreshChat();
                            }
                        }
                    }
                }
            }

            return 0;

        }
    }
}
