namespace DorneLix.UI
{
    /// <summary>
    /// GameEvent ids fired by the message handlers when a reply arrives.
    /// </summary>
    public static class CSMessageEvent
    {
        /// <summary>Fired by MSG_SC_HeroTalentLevelUPHandler with the hero index.</summary>
        public const int HeroTalentLevelUp = 2000;
        /// <summary>Fired by MSG_SC_HeroWakeHandler with the hero index.</summary>
        public const int HeroWake = 2001;
    }
}
