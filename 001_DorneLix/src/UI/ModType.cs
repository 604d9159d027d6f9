namespace DorneLix.UI
{
    /// <summary>
    /// Relation masks PlayerLoadingFrame tests camps with (Relation.Is): kAlly is the player's own
    /// camp or a friendly one (Relation's SELF 1 | FRIEND 2).
    /// </summary>
    public enum ModType
    {
        kAlly = 3,
    }
}
