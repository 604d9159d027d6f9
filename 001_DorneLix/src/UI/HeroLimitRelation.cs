namespace DorneLix.UI
{
    /// <summary>
    /// How one hero's element stands to another's (UICommon.GetLimitRelation): neither restrains
    /// the other, the first restrains the second, or the first is restrained by it.
    /// </summary>
    public enum HeroLimitRelation
    {
        NONE,
        LIMIT,
        BELIMITED,
    }
}
