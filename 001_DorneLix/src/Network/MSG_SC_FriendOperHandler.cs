/*
 * Reacts to a successful friend operation reply with a localized notice and a refresh of the
 * panels affected by that operation. It handles apply, accept, delete, block and
 * remove-from-blacklist. Notices come from StringTable keys, and accept formats the accepted
 * user's name into its text. Failed replies and unlisted types show nothing.
 */
namespace DorneLix.Network
{
    using UI;
    using proto;
    using Table;
    using Locale;
    using System;

    [MessageHandler(typeof(MSG_SC_FriendOper))]
    public sealed class MSG_SC_FriendOperHandler
    {
        public static int Execute(MSG_SC_FriendOper message)
        {
            if (message.ret == ErrorCode.E_SUCCESS)
            {
                if (message.type == FriendOperType.FOT_APPLY)
                {

                    // The apply notice is shown before any panel check, so it appears even when no
                    // friend panel is open.
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_FRIENDS_TIPS004"));
                    if (UIManager.Instance.IsPanelVisible<FriendAddPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendAddPanel>();
                        panel.FriendHasApplied();
                        // Only the first target is marked on the recommend list, while
                        // FriendsAddPanel below records every target.
                        if (message.target.Count > 0)
                        {
                            UIManager.Instance.GetPanel<FriendAddPanel>().RecommendTargeHasApplied(message.target[0]);
                        }
                    }

                    // 刷新otherInfo界面
                    if (UIManager.Instance.IsPanelVisible<OtherInformationPanel>())
                    {
                        // has_apply_friend_this_time is set before UpdateInfo, so that refresh
                        // already sees it as true.
                        UIManager.Instance.GetPanel<OtherInformationPanel>().has_apply_friend_this_time = true;
                        UIManager.Instance.GetPanel<OtherInformationPanel>().UpdateInfo();
                    }
                    // 刷新FriendsAddPanel
                    if (UIManager.Instance.IsPanelVisible<FriendsAddPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsAddPanel>();
                        if (panel != null)
                        {
                            // Each target is appended to apply_guids_ before a single UpdateInfo
                            // call. Repeated targets are added as they come, with no check here.
                            for (int h = 0; h < message.target.Count; h++)
                            {
                                panel.apply_guids_.Add(message.target[h]);
                            }
                            panel.UpdateInfo();
                        }
                    }
                }
                else if (message.type == FriendOperType.FOT_ACCEPT)
                {
                    // Accept notifies only when a first target exists and BasicUserManager returns
                    // basic info for it. Without that info, neither the notice nor the switch to
                    // the apply page happens.
                    if (message.target.Count > 0)
                    {
                        var basic = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_BASIC, message.target[0]);
                        if (basic != null)
                        {
                            UIManager.Instance.Notice(String.Format(Table.StringTable.getValue("D_FRIENDS_TIPS003"), basic.name));
                            if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                            {
                                var panel = UIManager.Instance.GetPanel<FriendsPanel>();
                                panel.ShowFriendApplyPage();
                            }
                            
                        }
                    }
                }
                else if (message.type == FriendOperType.FOT_DELETE)
                {
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_FRIENDS_TIPS010"));
                    // The current popup window is closed whether or not the delete panel is open.
                    UIManager.Instance.ClosePopupWindow();
                    if (UIManager.Instance.IsPanelVisible<FriendsDeletePanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsDeletePanel>();
                        // The delete panel sends its info message first and is hidden afterwards.
                        panel.SendInfoMSG();
                        panel.Show = false;
                    }
                }
                else if (message.type == FriendOperType.FOT_BLOCK)
                {
                    // Block only shows a notice; no panel is refreshed.
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_FRIENDS_TIPS008"));
                }
                else if (message.type == FriendOperType.FOT_REMOVE_FROM_BLACKLIST)
                {
                    // Removing from the black list reuses the D_FRIENDS_TIPS010 notice that delete
                    // uses, then redraws the black list if it is visible.
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_FRIENDS_TIPS010"));
                    if (UIManager.Instance.IsPanelVisible<FriendBlackListPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendBlackListPanel>();
                        panel.ShowBlackList();
                    }
                }
            }
            return 0;
        }
    }
}
