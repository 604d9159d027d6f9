namespace DorneLix.UI
{
    /// <summary>
    /// What TeamChatPanel asks for: a team password or a chat line.
    /// </summary>
    public enum TeamChatPanelType
    {
        password,
        chatcontent,
    }
}
