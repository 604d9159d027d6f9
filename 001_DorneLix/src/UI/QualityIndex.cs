namespace DorneLix.UI
{
    /// <summary>
    /// Quality numbers as the tables give them, in the order of UICommon.QualityColor: white 0,
    /// green 1, blue 2, purple 3 (UICommon.GetItemColorIndex).
    /// </summary>
    public enum QualityIndex
    {
        WHITE = 0,
    }

    public enum QUALITY
    {
        GREEN = 1,
        BLUE = 2,
        PURPLE = 3,
    }
}
