namespace DorneLix.UI
{
    /// <summary>
    /// The basic equipment properties shown and levelled in the equipment panels.
    /// </summary>
    public enum BasicPropType
    {
        Health,
        Energy,
        Attack,
        Defence,
        Critical,
        Tough,
    }
}
