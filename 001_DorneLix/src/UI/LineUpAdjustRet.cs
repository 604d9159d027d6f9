namespace DorneLix
{
    /// <summary>
    /// Result of a line-up change made through LineUpAdjust.
    /// </summary>
    public enum LineUpAdjustRet
    {
        OK,
        Error,
        Unchanged,
        OccupationNotMatch,
        LastHeroOff,
    }
}
