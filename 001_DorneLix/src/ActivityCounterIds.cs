namespace DorneLix
{
	/// <summary>
	/// Indexes into an activity's Info.counters. The server's numbers are not known. For the gift
	/// award activities counter 0 holds the bits of the claimed rows (IsCounterBitFlagMark(0, …)
	/// beside every read of this index), so the recharge total sits after it.
	/// </summary>
	public enum ActivityCounterArrayIndexDefine
	{
		ACTIVITY_COUNTER_ARRAY_TOTAL_RECHARGE_GOLD = 1,
	}

	/// <summary>
	/// Counters of the arena (pit) activity. The number is not known: OccupyGate is the first
	/// counter the game reads, the bit set of the gates the player has occupied.
	/// </summary>
	public enum PitCounterIndex
	{
		OccupyGate = 0,
	}

	/// <summary>
	/// Activity ids the game names outside table.ActivityIDDefine. The royal VIP card's id is not
	/// known; -1 matches no activity record, so nothing is taken for it until the number is known.
	/// </summary>
	public enum ActivityAID
	{
		ACTIVITY_ROYAL_VIP_CARD = -1,
	}
}
