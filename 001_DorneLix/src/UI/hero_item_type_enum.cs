namespace DorneLix.UI
{
    /// <summary>
    /// Item kinds passed as award types to UICommon's award helpers.
    /// </summary>
    public enum hero_item_type_enum
    {
        hite_CharacterCard = (int)table.AwardType.HERO,
    }
}
