namespace DorneLix.UI
{
    /// <summary>
    /// What a prop generates when used (PropItemRecord.use_gen_type), for the props whose award tip
    /// shows something else: a piece of equipment, a choice of equipment, a random package. The
    /// numbers are not known; 0 is left for a prop that generates nothing.
    /// </summary>
    public enum AwardNeedDisplayType
    {
        EQUIP = 1,
        SELECT_EQUIP,
        RANDOM_PACKAGE,
    }
}
