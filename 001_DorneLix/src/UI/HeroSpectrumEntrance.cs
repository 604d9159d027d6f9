namespace DorneLix.UI
{
    /// <summary>
    /// How a spectrum (collection) panel was opened: from the spectrum menu, or as an activity's
    /// honour preview. The numbers are not known; these are in order of first use.
    /// </summary>
    public enum HeroSpectrumEntrance
    {
        SPECTRUM,
        HONOR,
    }
}
