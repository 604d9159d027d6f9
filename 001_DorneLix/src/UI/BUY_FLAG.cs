namespace DorneLix.UI
{
    /// <summary>
    /// buy_times of a one-time vip store package: ONLY_ONCE means it was bought.
    /// </summary>
    public enum BUY_FLAG
    {
        ONLY_ONCE = 1,
    }
}
