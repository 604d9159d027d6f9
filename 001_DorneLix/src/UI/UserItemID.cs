namespace DorneLix.UI
{
    /// <summary>
    /// Ids of the prop items the client treats specially: the melt stones of each element, four
    /// tiers each (UICommon.SetMeltElementType). The ids are not known; the members are numbered
    /// in the order the code first names them.
    /// </summary>
    public enum UserItemID
    {
        USER_ITEM_MELT_STONE_DARK_1,
        USER_ITEM_MELT_STONE_DARK_2,
        USER_ITEM_MELT_STONE_DARK_3,
        USER_ITEM_MELT_STONE_DARK_4,
        USER_ITEM_MELT_STONE_FIRE_1,
        USER_ITEM_MELT_STONE_FIRE_2,
        USER_ITEM_MELT_STONE_FIRE_3,
        USER_ITEM_MELT_STONE_FIRE_4,
        USER_ITEM_MELT_STONE_GRASS_1,
        USER_ITEM_MELT_STONE_GRASS_2,
        USER_ITEM_MELT_STONE_GRASS_3,
        USER_ITEM_MELT_STONE_GRASS_4,
        USER_ITEM_MELT_STONE_LIGHT_1,
        USER_ITEM_MELT_STONE_LIGHT_2,
        USER_ITEM_MELT_STONE_LIGHT_3,
        USER_ITEM_MELT_STONE_LIGHT_4,
    }
}
