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
    }
}
