namespace DorneLix.UI
{
    /// <summary>
    /// Index into ColorConst.loadingOutlineColor of a loading frame's outline colour: kEthereal for
    /// allies (and everyone outside multi-PvP), kBlack for enemies. Numbered in order of first use;
    /// the original numbers are not known.
    /// </summary>
    public enum PlayerOutline
    {
        kEthereal = 0,
        kBlack = 1,
    }
}
