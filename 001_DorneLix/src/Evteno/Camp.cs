namespace DorneLix.Evteno
{
	/// <summary>
	/// Camp numbers and the relation masks read with them. Blue is the players' camp
	/// (proto.BattleCamp.BATTLECAMP_ONE).
	/// </summary>
	public static class Camp
	{
		public const int Blue = 1;

		public const int Self = Relation.SELF;
		public const int Friend = Relation.SELF | Relation.FRIEND;
	}
}
