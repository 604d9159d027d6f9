namespace DorneLix.UI
{
    /// <summary>
    /// Kind of skill a hero detail row shows.
    /// </summary>
    public enum DetailType
    {
        HEROSKILL,
        TALENTSKILL,
        WAKESKILL,
        SPECIALSKILL,
    }
}
