namespace DorneLix.UI
{
    /// <summary>
    /// Activity ids the UI names; the lucky barrel is activity 37 (ActivityAdapterBarrel).
    /// </summary>
    public enum ACTIVITY_ID
    {
        ACTIVITY_ID_LUCKYBARREL = 37,
    }
}
