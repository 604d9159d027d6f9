namespace DorneLix
{
	/// <summary>
	/// Equipment positions of a line-up slot, as MSG_CS_LineUp_Set's request orders LineUpPos.Equips:
	/// the table.EquipItemType slots. The stone is the gem (diamond) slot.
	/// </summary>
	public enum MSG_CS_LineUp_Set_Req
	{
		POS_WEAPON = (int)table.EquipItemType.EQUIPITEMTYPE_WEAPON,
		POS_STONE = (int)table.EquipItemType.EQUIPITEMTYPE_DIAMOND,
	}
}
