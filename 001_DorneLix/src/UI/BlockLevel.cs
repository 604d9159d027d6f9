namespace DorneLix.UI
{
    /// <summary>
    /// How much of the main scene a panel covers (PanelCollection.PanelInfo.bLevel); a shown panel with kBlockFull lets UIManager stop drawing the main scene behind it.
    /// </summary>
    public enum BlockLevel
    {
        kBlockNone,
        kBlockFull,
    }
}
