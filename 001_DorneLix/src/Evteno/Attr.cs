namespace DorneLix.Evteno
{
	/// <summary>
	/// Battle attributes of a character; the value indexes AOAttr's arrays. The blocks read through
	/// AOAttr's index helpers (damage and speed factors, elements, debuff resistances, class
	/// bonuses) must stay consecutive and as long as AOAttr's *Count constants.
	/// </summary>
	public enum Attr
	{
		Health,
		Mana,
		HealthRegen,
		ManaRegen,
		Attack,
		Defence,
		Critical,
		Toughness,

		BasicCrt,
		BasicTou,
		CriticalFactor,
		CriticalReviseRate,
		BackstabFactor,
		BlockRate,
		MoveSpeedRate,
		AggroScale,
		GainSPScale,

		// AOAttr.DamageFactorCount
		ComboAttackDamageFactor,
		ChargeAttackDamageFactor,
		InstantSkillDamageFactor,
		SwipeSkillDamageFactor,
		QTEDamageFactor,

		// AOAttr.SpeedFactorCount
		ComboAttackSpeedFactor,
		ChargeAttackSpeedFactor,
		InstantSkillSpeedFactor,
		SwipeSkillSpeedFactor,
		QTESpeedFactor,

		IncreaseDamageRate,
		DecreaseDamageRate,
		IncreaseElementDamageRate,
		DecreaseElementDamageRate,
		AttackToElementDamage,
		StageInflictDamageRate,
		StageAcceptDamageRate,
		WoundReviseRate,
		HealReviseRate,
		AbsorbDamage,

		// AOAttr.ElementCount, in proto.ElementType order
		ElementAtkWater,
		ElementAtkFire,
		ElementAtkWind,
		ElementAtkEarth,
		ElementAtkHero,

		ElementDefWater,
		ElementDefFire,
		ElementDefWind,
		ElementDefEarth,
		ElementDefHero,

		// AOAttr.DebuffCount, in CharacterStatus.Flag order from Posion to Lethal
		DebuffResistDefence,
		DebuffResistBurn,
		DebuffResistBlind,
		DebuffResistParalyze,
		DebuffResistFreeze,
		DebuffResistSlow,
		DebuffResistWeak,
		DebuffResistComa,
		DebuffResistWound,
		DebuffResistLethal,

		// AOAttr.ClassCount, indexed by hero class
		HeroClassWarrior,
		HeroClass1,
		HeroClass2,
		HeroClass3,
		HeroClass4,
		HeroClass5,
		HeroClass6,

		LastDamageCast,
		CastingComboLevel,
		CastingChargeLevel,

		// Other names of the same attributes.
		HP = Health,
		WaterAtk = ElementAtkWater,
		FireAtk = ElementAtkFire,
		WindAtk = ElementAtkWind,
		EarthAtk = ElementAtkEarth,
	}
}
