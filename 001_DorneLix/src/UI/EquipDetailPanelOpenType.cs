namespace DorneLix.UI
{
    /// <summary>
    /// Where EquipDetailPanel was opened from.
    /// </summary>
    public enum EquipDetailPanelOpenType
    {
        Bag,
        LineUp,
        Drop,
        Other,
    }
}
