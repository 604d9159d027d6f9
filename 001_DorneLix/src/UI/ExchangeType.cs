namespace DorneLix.UI
{
    /// <summary>
    /// ExchangeShopPanel tabs (ExchangeShopPanel.Open takes the tab index): tab 0 is the arena shop.
    /// </summary>
    public enum ExchangeType
    {
        eARENA = 0,
    }
}
