namespace DorneLix.UI
{
    public static class NetProtocol
    {
        /// <summary>
        /// Hero level cap per team level (the cap is team level x rate, as in UseExperiencePropPanel).
        /// </summary>
        public const int HERO_LEVEL_RATE = 1;
    }
}
