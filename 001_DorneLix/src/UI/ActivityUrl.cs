namespace DorneLix.UI
{
    /// <summary>
    /// Activity ids the panels look up in ActivityManager (GuildExpeditionItem asks for the
    /// expedition as activity 9).
    /// </summary>
    public static class ActivityUrl
    {
        public const uint URL_EXPEDITION = 9u;
    }
}
