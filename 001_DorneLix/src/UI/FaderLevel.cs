namespace DorneLix.UI
{
    /// <summary>
    /// What covers the screen while a panel loads (PanelCollection.PanelInfo.FaderLevel): nothing,
    /// or the circle loading mask (UIManager fades any other level to black). The numbers are not known.
    /// </summary>
    public enum FaderLevel
    {
        KFaderNo,
        KFaderCircle,
    }
}
