namespace DorneLix.UI
{
    /// <summary>
    /// Basic award kinds shown as GridAward cells, each with its table.AwardType number (GridAward
    /// reads AwardInfo.type as a table.AwardType): arena coins are the PvP coin.
    /// </summary>
    public static class BasicProp
    {
        public enum TypeEnum
        {
            HERO = table.AwardType.AWARD_TYPE_HERO,
            ITEM_ARENACOIN = table.AwardType.AWARD_TYPE_PVP_COIN,
            ITEM_DIAMOND = table.AwardType.AWARD_TYPE_DIAMOND,
        }
    }
}
