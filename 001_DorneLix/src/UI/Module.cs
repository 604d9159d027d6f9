namespace DorneLix.UI
{
    /// <summary>
    /// The game module a panel belongs to (PanelCollection.PanelInfo.module); UIManager closes
    /// the Guild ones together. The numbers are not known.
    /// </summary>
    public enum Module
    {
        None,
        Guild,
    }
}
