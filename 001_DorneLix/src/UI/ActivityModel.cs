namespace DorneLix.UI
{
    /// <summary>
    /// Activity ids of the activity pages: the energy gift is activity 11
    /// (ActivityIDDefine.ACTIVITY_ID_ENERGY), whose page is ActivityNormalPage_Energy.
    /// </summary>
    public enum ActivityModel
    {
        kEnergy = 11,
    }
}
