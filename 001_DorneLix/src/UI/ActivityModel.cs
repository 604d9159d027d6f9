namespace DorneLix.UI
{
    /// <summary>
    /// Activity ids of the activity pages. The energy gift's id is not known; with no activity of
    /// that id the energy page shows every window as not claimable.
    /// </summary>
    public enum ActivityModel
    {
        kEnergy,
    }
}
