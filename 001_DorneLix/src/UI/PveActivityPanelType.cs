namespace DorneLix.UI
{
    /// <summary>
    /// Which PvE activity panel is open: single-player or team.
    /// </summary>
    public enum PveActivityPanelType
    {
        Single,
        Team,
    }
}
