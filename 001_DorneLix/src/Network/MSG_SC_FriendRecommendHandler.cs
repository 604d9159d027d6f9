/*
 * Opens the friend add panel, loading it asynchronously if needed, and fills it with the
 * recommended friends in this message.
 */
namespace DorneLix.Network
{
    using UI;
    using Table;
    using proto;
    using Locale;

    [MessageHandler(typeof(MSG_SC_FriendRecommend))]
    public sealed class MSG_SC_FriendRecommendHandler
    {
        public static int Execute(MSG_SC_FriendRecommend message)
        {
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<FriendAddPanel>((p) =>
                {
                    (p as FriendAddPanel).Open();
                    // After Open, the panel is looked up again through GetPanel instead of using
                    // p, and the whole message is handed to it.
                    UIManager.Instance.GetPanel<FriendAddPanel>().ShowRecommends(message);
                }));
            return 0;
        }
    }
}
