namespace DorneLix.UI
{
    /// <summary>
    /// Kinds of material returned when an equipment is sold or reset.
    /// </summary>
    public enum ReturnMaterialType
    {
        gold,
        refine,
        solid,
        melt,
        magic,
    }
}
