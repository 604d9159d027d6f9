namespace DorneLix.UI
{
    public static class ActivitySortList
    {
        /// <summary>
        /// Display priority of a daily mission slot, lowest first: claimed; not open (timed, new,
        /// the rest); open (timed, not yet accepted). New-flagged missions share YetOpend.
        /// </summary>
        public enum DailyTaskSortType
        {
            GotAwared,
            TimeTypeOpenLater,
            YetOpend,
            NotOpenYet,
            TimeTypeOpening,
            OpenedButNotAccept,
        }
    }
}
