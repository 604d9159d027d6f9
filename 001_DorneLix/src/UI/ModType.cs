namespace DorneLix.UI
{
    /// <summary>
    /// Relation masks PlayerLoadingFrame tests camps with (Relation.Is): kAlly is the player's own
    /// camp or a friendly one.
    /// </summary>
    public enum ModType
    {
        kAlly = DorneLix.Evteno.Relation.relation_mask__allied,
    }
}
