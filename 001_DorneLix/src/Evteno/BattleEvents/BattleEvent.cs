namespace DorneLix.Evteno.BattleEvents
{
	/// <summary>
	/// Kinds of battle event node; the battle_events table names them in its type column.
	/// </summary>
	public enum BattleEvent
	{
		EventSet,
		HerosKilled,
		AllTreasureChestsOpened,
		MonstersKilled,
		Timeout,
		RigsDestroyed,
		RigEventTriggered,
		HerosAliveCount,
		ConflictZonePvp,
	}
}
