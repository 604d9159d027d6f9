namespace DorneLix
{
    /// <summary>
    /// Equipment slots of a lineup position, in the order of table.EquipItemType (weapon first,
    /// six slots, as LineUpPos.Equips).
    /// </summary>
    public enum LineUpEquipType
    {
        kLineUpWeapon = (int)table.EquipItemType.EQUIPITEMTYPE_WEAPON,
        kLineUpEquipTypeMax = 6,
    }
}
