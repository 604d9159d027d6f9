/*
 * Shows a friend search result in the friend add panel, but only if that panel is already visible;
 * otherwise the result is dropped.
 */
namespace DorneLix.Network
{
    using UI;
    using Table;
    using proto;
    using Locale;

    [MessageHandler(typeof(MSG_SC_FriendSearch))]
    public sealed class MSG_SC_FriendSearchHandler
    {
        public static int Execute(MSG_SC_FriendSearch message)
        {

            if (UIManager.Instance.IsPanelVisible<FriendAddPanel>())
            {
                UIManager.Instance.GetPanel<FriendAddPanel>().ShowGetFriend(message);
            }

            return 0;
        }
    }
}
