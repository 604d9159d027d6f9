namespace DorneLix.Evteno
{
	/// <summary>
	/// How two camps stand to each other, as bit flags: a relation mask (an effect's or AI's
	/// target_relation, or one of the constants here) matches when it holds the bit of the actual
	/// relation. Units of one camp are Self to each other; units of different camps are enemies.
	/// The higher bits (8 and up) are not camp relations: ApplyEffect reads them with In to pick
	/// the caster, its hero, its heroes and the other players' heroes.
	/// </summary>
	public static class Relation
	{
		public const int SELF = 1;
		public const int FRIEND = 2;
		public const int ENEMY = 4;

		public const int relation_mask__allied = SELF | FRIEND;

		public const int Inimical = ENEMY;

		public static class Flags
		{
			public const int Enemy = ENEMY;
			public const int Hostile = ENEMY;
		}

		public static class Type
		{
			public const int SELF = Relation.SELF;
			public const int FRIEND = Relation.FRIEND;
			public const int FRIEND_OR_SELF = SELF | FRIEND;
		}

		public static class Value
		{
			public const int Friendly = SELF | FRIEND;
		}

		/// <summary>
		/// The relation bit of camp toward otherCamp.
		/// </summary>
		public static int Evaluate(int camp, int otherCamp)
		{
			return camp == otherCamp ? SELF : ENEMY;
		}

		/// <summary>
		/// True when the relation of camp toward otherCamp is one of the bits in mask; a mask of -1
		/// matches every relation.
		/// </summary>
		public static bool Is(int camp, int otherCamp, int mask)
		{
			return In(Evaluate(camp, otherCamp), mask);
		}

		public static bool In(int bits, int mask)
		{
			return (bits & mask) != 0;
		}
	}
}
