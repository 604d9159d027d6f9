namespace DorneLix.UI
{
    /// <summary>
    /// The chat channels in ChatPanel's toggle order, which is also the order of ChatType's CHAT_*
    /// values and of ChatManager.chat_channels.
    /// </summary>
    public enum Chat_Channel
    {
        World = 0,
        Private = 1,
        System = 2,
        Guild = 3,
        Team = 4,
    }
}
