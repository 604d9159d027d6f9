namespace DorneLix.UI
{
    /// <summary>
    /// Commands of the recharge rebate activity (ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN).
    /// kGet claims the rebate. The server's own numbers are not known: kGet is 0, the command the
    /// other activities claim with.
    /// </summary>
    public enum eActivityReturnRechargeCommand
    {
        kGet = 0,
    }
}
