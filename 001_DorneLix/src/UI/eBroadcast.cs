namespace DorneLix.UI
{
    /// <summary>
    /// Kinds of messages UIManager.Broadcast scrolls across the screen.
    /// </summary>
    public enum eBroadcast
    {
        System,
    }
}
