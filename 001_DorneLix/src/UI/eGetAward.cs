namespace DorneLix.UI
{
    /// <summary>
    /// State of a reward box: not reached yet, ready to take, already taken.
    /// </summary>
    public enum eGetAward
    {
        can_not_get,
        can_get,
        has_get,
    }
}
