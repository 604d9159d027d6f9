namespace DorneLix.Evteno
{
	/// <summary>
	/// GameEvent ids raised by the battle's player points; kept apart from the numbered ids the
	/// UI uses.
	/// </summary>
	public static class GameEventID
	{
		public const int PlayerSpawned = 3001;
		/// <summary>Argument: whether the AI player was not yet initialized.</summary>
		public const int AIJoinsScene = 3002;
		public const int AILeavesScene = 3003;
		public const int AIResyned = 3004;
	}
}
