namespace DorneLix.UI
{
    /// <summary>
    /// The game function a line-up challenge was started from.
    /// </summary>
    public enum ChanllengeFromFunc
    {
        INVALID,
        ARENA,
        TRANSPORT,
        PRESTIGEWAR,
        DESERTISLAND,
        COLOSSEUM,
    }
}
