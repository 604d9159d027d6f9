namespace DorneLix.UI
{
    /// <summary>
    /// red_packet_type numbers: a packet given to friends is 0, as GiveRedPackagePanel's first
    /// toggle sends it (1 is the guild packet, 2 the arena one).
    /// </summary>
    public static class RedPackageType
    {
        public const int REALATION = 0;
    }
}
