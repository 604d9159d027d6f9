namespace DorneLix.Evteno
{
	/// <summary>
	/// The two running values of AOStatus; the value indexes AOStatus.values.
	/// </summary>
	public enum Status
	{
		HP = 0,
		SP = 1,
	}
}
