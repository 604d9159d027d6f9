namespace DorneLix
{
	/// <summary>
	/// Prop types as PropItemRecord.type holds them (table.PropItemType's numbers). Which of them
	/// the game calls "normal" is not known; the first, plain material, stands for it. A VIP chest
	/// is a treasure box.
	/// </summary>
	public enum PropType
	{
		Normal = (int)table.PropItemType.PROPITEMTYPE_MATERIAL,
		Vip_Chest = (int)table.PropItemType.PROPITEMTYPE_TREASUREBOX,
	}

	/// <summary>
	/// Equipment qualities as EquipItemRecord.quality holds them, lowest first. The numbers are
	/// not known.
	/// </summary>
	public enum QualityType
	{
		WHITE = 0,
	}

	/// <summary>
	/// Limits of equipment solidifying. The number is not known.
	/// </summary>
	public enum SolidConstant
	{
		SOLID_MAX_LEVEL = 0,
	}
}
