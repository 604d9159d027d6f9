namespace DorneLix.Evteno.BattleEvents
{
	/// <summary>
	/// Outcome of an event node or of the whole battle. None means the battle is still running;
	/// Evaluated is a result settled by evaluation rather than by victory or defeat.
	/// </summary>
	public enum BattleResult
	{
		None = 0,
		Victory,
		Failure,
		Evaluated,

		NONE = None,
		Running = None,
	}
}
