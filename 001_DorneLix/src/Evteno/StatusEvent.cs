namespace DorneLix.Evteno
{
	/// <summary>
	/// Where a status percentage stands against a subscribed threshold.
	/// </summary>
	public enum StatusEvent
	{
		Less,
		Equal,
		Greater,
	}
}
