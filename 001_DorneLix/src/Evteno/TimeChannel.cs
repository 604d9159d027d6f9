namespace DorneLix.Evteno
{
	/// <summary>
	/// When a running effect is ticked: WhenActive only while its target object is active,
	/// Always from the target object system every step. Values stay below
	/// EffectRunnerSystem.timeChannelCount.
	/// </summary>
	public enum TimeChannel
	{
		WhenActive = 0,
		Always = 1,
	}
}
