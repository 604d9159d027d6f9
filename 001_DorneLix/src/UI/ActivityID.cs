namespace DorneLix.UI
{
    /// <summary>
    /// The keg activities MainPanel opens when their function (FunctionID.ACTIVITY_KEG,
    /// ACTIVITY_KEG_KINGDOM) is newly open: the keg carnival is the barrel activity, the keg
    /// kingdom the lucky barrel (the pairing follows the names; the server's own list is not known).
    /// </summary>
    public enum ActivityID
    {
        ACTIVITY_ID_KEGS_POP = table.ActivityIDDefine.ACTIVITY_ID_BARREL,
        ACTIVITY_ID_KEGS_KINGDOM = table.ActivityIDDefine.LUCKY_BARREL,
    }
}
