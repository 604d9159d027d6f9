namespace DorneLix.UI
{
    /// <summary>
    /// The three colosseum tabs of the exchange shop, numbered from 1 as the store tables' tab
    /// field (the shop takes value - 1 as the sub-tab's index).
    /// </summary>
    public enum colosseumTabs
    {
        one = 1,
        two,
        three,
    }
}
