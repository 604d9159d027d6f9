namespace DorneLix.UI
{
    /// <summary>
    /// Source of a red package to hand out.
    /// </summary>
    public enum eRedPackageType
    {
        vip,
        achievement,
    }
}
