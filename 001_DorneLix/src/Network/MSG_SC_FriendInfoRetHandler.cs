/*
 * Refreshes friend UI after the server returns friend info of one category, but only when the
 * reply is a success. Each category maps to the visible panel or page that shows it, and a type
 * value of -1 refreshes all four categories.
 */
namespace DorneLix.Network
{
    using UI;
    using proto;

    [MessageHandler(typeof(MSG_SC_FriendInfoRet))]
    public sealed class MSG_SC_FriendInfoRetHandler
    {


        public static int Execute(MSG_SC_FriendInfoRet message)
        {
            if (message.ret == ErrorCode.E_SUCCESS)
            {
                // The checks are separate ifs rather than else-if so that -1 matches each one. For
                // example, type -1 refreshes the friend list, the delete panel, the news page, the
                // apply page and the black list, each only if its panel is visible.
                if (message.type == FriendInfoType.FIT_FRIEND || (int)message.type == -1)
                {
                    if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsPanel>();
                        panel._friend_list.FreshData();
                    }
                    if (UIManager.Instance.IsPanelVisible<FriendsDeletePanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsDeletePanel>();
                        panel.FreshData();
                    }
                }
                // News has no panel of its own here; it is a page inside FriendsPanel.
                if (message.type == FriendInfoType.FIT_DYNAMIC || (int)message.type == -1)
                {
                    if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsPanel>();
                        panel._friend_news.FreshData();
                    }

                }
                if (message.type == FriendInfoType.FIT_REQUEST || (int)message.type == -1)
                {
                    if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                    {
                        var panel = UIManager.Instance.GetPanel<FriendsPanel>();
                        panel._friend_apply.FreshData();
                    }
                }
                // The black list lives in its own panel, which is redrawn through ShowBlackList
                // rather than FreshData.
                if (message.type == FriendInfoType.FIT_BLACK_LIST || (int)message.type == -1)
                {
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
