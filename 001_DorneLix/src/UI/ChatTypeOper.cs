namespace DorneLix.UI
{
    /// <summary>
    /// The buttons of the chat player box, as indices into SmallChatPanel.boxButtons.
    /// </summary>
    public enum ChatTypeOper
    {
        CHAT_OPER_VIEWINFO,
        CHAT_OPER_CHATWSPRIVATELY,
        CHAT_OPER_FRIEND,
        CHAT_OPER_SHIELD,
        CHAT_OPER_INVITEGUILD,
    }
}
