namespace DorneLix.UI
{
    /// <summary>
    /// Where ItemDetailPanel was opened from: the bag (item owned, can be used) or a drop/shop preview.
    /// </summary>
    public enum ItemDetailPanelType
    {
        Bag,
        Drop,
    }
}
