namespace DorneLix
{
    /// <summary>
    /// Equipment types with their own handling; holy equipment is the sacrifice-object type.
    /// </summary>
    public enum equip_type_def
    {
        equip_type_holy = (int)table.EquipItemType.SacrificeObject,
    }
}
