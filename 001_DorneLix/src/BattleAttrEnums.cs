namespace DorneLix
{
	/// <summary>
	/// Hero basic battle attributes, one per proto.HeroBattleAttrType; the Max member is their count.
	/// </summary>
	public enum BattleHeroAttr
	{
		HeroBasicAttrMax = (int)proto.HeroBattleAttrType.HERO_BATTLE_ATTR_NUM,
	}

	/// <summary>
	/// Hero damage attributes, one per proto.EquipDamageAttr (damage, armor); the Max member is
	/// their count.
	/// </summary>
	public enum BattleHeroAttrDamage
	{
		HeroDamageAttrMax = (int)proto.EquipDamageAttr.EQUIP_DAMAGE_ATTR_NUM,
	}

	/// <summary>
	/// Element attribute fixes, one per element of proto.ElementType; Element_Max is their count.
	/// </summary>
	public enum BattleAttrFixValue
	{
		Element_Max = (int)proto.ElementType.ET_NUM,
	}

	/// <summary>
	/// Battle events fired through GameEvent. BATTLE_STRAT (the fighting starts, after the intro)
	/// is the id the battle panels show themselves on (BattlePanel and BattleCzPanel subscribe
	/// ShowPanel to 1206, which nothing else fires).
	/// </summary>
	public enum BattleEventDef
	{
		BATTLE_STRAT = 1206,
	}
}
