namespace DorneLix.Evteno
{
	/// <summary>
	/// GameEvent ids raised by the battle's player points; kept apart from the numbered ids the
	/// UI uses.
	/// </summary>
	public static class GameEventID
	{
		public const int PlayerSpawned = 3001;
		/// <summary>
		/// The players are in the scene, so the enemies may appear: the event the player spawn
		/// points place the heroes on (UI_BATTLESCENE_ENTER). Argument: whether it is the first
		/// entry (the camera then follows at once).
		/// </summary>
		public const int AIJoinsScene = (int)EventParamDefine.UI_BATTLESCENE_ENTER;
		public const int AILeavesScene = 3003;
		public const int AIResyned = 3004;
	}
}
