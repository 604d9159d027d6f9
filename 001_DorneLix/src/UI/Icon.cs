namespace DorneLix.UI
{
    /// <summary>
    /// Indices into Locale.Text.icon, the names of the currencies and counters an award can
    /// give. The numbers are not known: DIAMOND is 0 because NeedNotEnoughPanel reads the diamond
    /// name at index 0, and PRESTIGE is 12, the first of the force prestige names that
    /// UICommon.GetAwardName reads at PRESTIGE + force id.
    /// </summary>
    public enum Icon
    {
        DIAMOND = 0,
        GOLD,
        EXP,
        ACTIVE,
        FAIR,
        SHIER,
        FATE,
        MIRACLE_SOUL,
        PET_EXP,
        AWARD_TYPE_FAIR,
        EFFORT,
        PRESTIGE = 12,
    }
}
