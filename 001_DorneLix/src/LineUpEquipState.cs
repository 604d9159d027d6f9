namespace DorneLix
{
    /// <summary>
    /// Equipment state of a lineup (LineUpAdjust.GetLineUpEquipState).
    /// </summary>
    public enum LineUpEquipState
    {
        Normal,
        EmptyEquip,
        Unsolid,
    }
}
