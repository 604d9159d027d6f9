namespace DorneLix.UI
{
    /// <summary>
    /// GameEvent ids shared by several panels.
    /// </summary>
    public static class EventGlobals
    {
        /// <summary>Fired by MSG_SC_ClientQuickBuyHandler with the reply.</summary>
        public const int QuickBuyFinished = 2004;
    }
}
