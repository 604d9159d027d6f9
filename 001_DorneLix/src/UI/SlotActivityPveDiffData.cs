namespace DorneLix.UI
{
    /// <summary>
    /// A difficulty of a PvE activity: the activity id and the difficulty's index in the
    /// activity's diffs list (sent as the first command parameter when the battle starts).
    /// </summary>
    public class SlotActivityPveDiffData
    {
        public int activity_id;
        public int diff_id;
    }
}
