/*
 * Passes the friend info message to FriendManager.parse, then refreshes the friend UI. parse runs
 * before any panel is touched. The friends panel is refreshed if open, or opened once when a flag
 * requests it. The main panel's friend marker and the other-information panel are updated on every
 * message when visible.
 */
namespace DorneLix.Network
{
    using UI;
    using proto;
    using UnityEngine;
    using Table;

    [MessageHandler(typeof(MSG_SC_FriendInfo))]
    public sealed class MSG_SC_FriendInfoHandler
    {
        public static int Execute(MSG_SC_FriendInfo message)
        {
            FriendManager.Instance.parse(message);

            if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
            {
                var panel = UIManager.Instance.GetPanel<FriendsPanel>();
                panel._friend_list.FreshData();
                panel._friend_apply.FreshData();
            }
            else
            {
                // When the friends panel is closed, the flag just_for_open_friends_panel decides
                // whether this reply opens it. The flag is cleared right after the coroutine
                // starts, so a later info message does not open the panel again.
                if (FriendManager.Instance.just_for_open_friends_panel)
                {
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<FriendsPanel>((p) =>
                        {
                            (p as FriendsPanel).Open();
                            (p as FriendsPanel)._friend_list.FreshData();
                            (p as FriendsPanel)._friend_apply.FreshData();
                        }));
                    FriendManager.Instance.just_for_open_friends_panel = false;
                }
            }

            // These two refreshes run regardless of which friends panel branch was taken.
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                var panel = UIManager.Instance.GetPanel<MainPanel>();
                panel.menu.RefreshFreindRed();
            }
            if (UIManager.Instance.IsPanelVisible<OtherInformationPanel>())
            {
                var panel = UIManager.Instance.GetPanel<OtherInformationPanel>();
                panel.UpdateInfo();
            }

            return 0;
        }
    }
}
