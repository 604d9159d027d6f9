namespace DorneLix.UI
{
    /// <summary>
    /// State of a level-rank award tier, the first digit of its sort key (ActivityLevelRankPage).
    /// The numbers are not known: 0 is a tier not reached yet, the rest follow a tier's life.
    /// </summary>
    public enum ActivityPageState
    {
        can_award = 1,
        awarded,
        exhausted,
        end,
    }
}
