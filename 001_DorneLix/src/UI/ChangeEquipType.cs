namespace DorneLix.UI
{
    /// <summary>
    /// Kinds of equipment change on a line-up hero.
    /// </summary>
    public enum ChangeEquipType
    {
        add,
        down,
        recovery,
        max,
    }
}
