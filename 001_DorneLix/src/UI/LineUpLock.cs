namespace DorneLix.UI
{
    /// <summary>
    /// Lineup slot markers in LineUpPosInfo.hero_index: -1 is an empty slot, and a slot still
    /// locked by level holds minus the level that opens it, so any value at or below LevelLockMin.
    /// </summary>
    public static class LineUpLock
    {
        public const int LevelLockMin = -2;
    }
}
