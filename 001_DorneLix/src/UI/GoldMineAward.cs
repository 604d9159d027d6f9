namespace DorneLix.UI
{
    /// <summary>
    /// State of one gold-mine reward slot (GoldmineItem.get_type); cant_set is the value of a slot
    /// no state has been given yet.
    /// </summary>
    public enum GoldMineAward
    {
        cant_set,
        can_get_tomorrow,
        can_get_now,
        can_not_get,
        get_yet,
    }
}
