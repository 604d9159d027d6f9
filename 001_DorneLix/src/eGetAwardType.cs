namespace DorneLix
{
    /// <summary>
    /// Award state of one achievement (AchievementManager.achievementOneSmallModeleHasRed).
    /// </summary>
    public enum eGetAwardType
    {
        invalid,
        can_get,
        can_not_get,
        get_all,
    }
}
