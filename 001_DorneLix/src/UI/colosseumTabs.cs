namespace DorneLix.UI
{
    /// <summary>
    /// The three colosseum tabs of the exchange shop.
    /// </summary>
    public enum colosseumTabs
    {
        one,
        two,
        three,
    }
}
