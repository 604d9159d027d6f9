namespace DorneLix
{
    /// <summary>
    /// Ids of the activities the game looks up by name (table.ActivityIDDefine); the pit is the
    /// colosseum activity.
    /// </summary>
    public enum ActivityType
    {
        PIT = (int)table.ActivityIDDefine.ACTIVITY_ID_COLOSSEUM,
        AT_MONTH_CARD = (int)table.ActivityIDDefine.ACTIVITY_ID_MONTH_CARD,
        /// <summary>The team activities that match by PK logic: the gold mine and the 3v3.</summary>
        ATY_MINING = (int)table.ActivityIDDefine.ACTIVITY_ID_GOLD_MINE,
        ATY_PK = (int)table.ActivityIDDefine.ACTIVITY_ID_3V3,
    }
}
