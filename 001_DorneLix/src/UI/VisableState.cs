namespace DorneLix.UI
{
    /// <summary>
    /// How a stage point shows on its map (StagePoint.IsVisible). Explore stages are open, grayed
    /// or hidden; guild expedition stages just visible or not.
    /// </summary>
    public enum VisableState
    {
        Hide,
        Gray,
        Open,
        VS_VisibleFalse,
        VS_VisibleTrue,
    }
}
