namespace DorneLix.UI
{
    /// <summary>
    /// Whether a line-up challenge fights players or the computer.
    /// </summary>
    public enum ChanllengeType
    {
        PVP,
        PVE,
    }
}
