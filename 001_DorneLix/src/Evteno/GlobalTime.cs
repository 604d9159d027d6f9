namespace DorneLix.Evteno
{
	/// <summary>
	/// The battle clock as last stepped by BattleUpdater, for code that has no BattleUpdater at
	/// hand: time is the start of the current fixed step, deltaTime its length.
	/// </summary>
	public static class GlobalTime
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int steps { get; private set; }

		public static void UpdateTime(float time, float deltaTime)
		{
			GlobalTime.time = time;
			GlobalTime.deltaTime = deltaTime;
			++steps;
		}
	}
}
