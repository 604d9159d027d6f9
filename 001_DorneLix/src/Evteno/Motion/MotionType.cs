namespace DorneLix.Evteno.Motion
{
	/// <summary>
	/// Kinds of motion. The values index the columns (and, times MotionPhase.Num, the rows) of the
	/// motion_transition table, so members must not be reordered. Num counts them and also means
	/// "no motion".
	/// </summary>
	public enum MotionType
	{
		Idle,
		Walk,
		Run,
		Swipe,
		Combo,
		FinalCombo,
		Skill,
		Charge,
		ChargeMove,
		ChargeAttack,
		TakeHit,
		StrikeIntoAir,
		Dizzy,
		Die,
		SwitchIn,
		SwitchOut,
		QTE,
		CallAsst,
		Num,

		/// <summary>Input recorded for a skill key: the character casts its active skill.</summary>
		MT_ACTIVE_SKILL = Skill,
	}
}
