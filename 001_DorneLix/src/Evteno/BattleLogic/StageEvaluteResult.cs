namespace DorneLix.BattleLogic
{
	/// <summary>
	/// How one stage evaluation condition stands: not yet reached, got before, met this time, or
	/// failed.
	/// </summary>
	public enum StageEvaluteResult
	{
		kEmpty,
		KGet,
		kSucceed,
		KFail,
	}
}
