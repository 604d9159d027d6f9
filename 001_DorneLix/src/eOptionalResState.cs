namespace DorneLix
{
    /// <summary>
    /// State of the optional resource download while a scene loads (MainRoot.LoadingParam).
    /// </summary>
    public enum eOptionalResState
    {
        Checking,
        Failed,
        OK,
    }
}
