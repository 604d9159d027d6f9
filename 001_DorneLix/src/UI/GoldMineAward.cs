namespace DorneLix.UI
{
    /// <summary>
    /// State of one gold-mine reward slot (GoldmineItem.get_type). cant_set is can_get_now under
    /// the name GoldmineItem gives it: a row the page finds claimable now shows the claim button
    /// (with its red point), whose tap is the page's only claim.
    /// </summary>
    public enum GoldMineAward
    {
        cant_set = 0,
        can_get_tomorrow = 1,
        can_get_now = 0,
        can_not_get = 2,
        get_yet = 3,
    }
}
