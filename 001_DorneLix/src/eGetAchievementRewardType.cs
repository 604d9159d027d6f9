/// <summary>
/// State of an achievement reward item; MaxNum is "not known yet".
/// </summary>
public enum eGetAchievementRewardType
{
    CanGet,
    CanNotGet,
    GetYet,
    MaxNum,
}
