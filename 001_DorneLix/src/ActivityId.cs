namespace DorneLix
{
    /// <summary>
    /// Ids of the activities with their own red-point rule (ActivityAdapterNormal.IsRedPointOn).
    /// </summary>
    public static class ActivityId
    {
        public const int FIRST_CHARGE = 11;
        public const int VIP_SYSTEM = 23;
        public const int MONTH_CARD = 24;
        public const int PAY_SINGLE_HISTORY = 25;
        public const int PAY_TOTAL_HISTORY = 26;
        public const int PAY_SINGLE = 27;
        public const int PAY_RECHARGE = 28;
        public const int GOLD_MINE = 36;
        public const int ACHIEVEMENT_SYSTEM = 46;
    }
}
