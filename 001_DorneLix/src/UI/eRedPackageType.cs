namespace DorneLix.UI
{
    /// <summary>
    /// Source of a red package to hand out. An achievement's packet opens the give panel without
    /// naming its type, so achievement is the default (0); a vip packet names it.
    /// </summary>
    public enum eRedPackageType
    {
        achievement,
        vip,
    }
}
