namespace DorneLix.UI
{
    /// <summary>
    /// Kinds of resources given back when a hero is reset.
    /// </summary>
    public enum ReturnPropType
    {
        Gold,
        Exp,
        Soul,
        Talent,
        Skill,
    }
}
