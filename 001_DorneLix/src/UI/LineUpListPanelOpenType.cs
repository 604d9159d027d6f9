namespace DorneLix.UI
{
    /// <summary>
    /// What the line-up list panel is picking: a hero, an assist hero or an equipment.
    /// </summary>
    public enum LineUpListPanelOpenType
    {
        Hero,
        Assist,
        Equip,
    }
}
