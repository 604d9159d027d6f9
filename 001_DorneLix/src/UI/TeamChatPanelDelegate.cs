namespace DorneLix.UI
{
    /// <summary>
    /// Called by TeamChatPanel when the player confirms, with the request's parameters and the
    /// password or chat line filled in.
    /// </summary>
    public delegate void TeamChatPanelDelegate(TeamChatPanelDelegateParam param);
}
