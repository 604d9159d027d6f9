namespace DorneLix.UI
{
    /// <summary>
    /// Commands of the royal daily sign activity (ActivityIDDefine.ACTIVITY_ID_ROYAL_DAILY_SIGN).
    /// kGet claims a sign award; its one parameter is the award's times minus one. The server's own
    /// numbers are not known: kGet is 0, the command the other activities claim with.
    /// </summary>
    public enum eSignRoyalCommand
    {
        kGet = 0,
    }
}
