namespace DorneLix.UI
{
    /// <summary>
    /// vip store one_time: a package that can be bought only once.
    /// </summary>
    public enum GOODS_TYPE
    {
        ONE_TIME_GOODS = 1,
    }
}
