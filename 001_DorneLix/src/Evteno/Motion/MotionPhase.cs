namespace DorneLix.Evteno.Motion
{
	/// <summary>
	/// Phases of one motion, in the order they are played; code compares them with &lt; and &gt;=.
	/// Ready2Hit is the window in which the next motion may already start.
	/// </summary>
	public enum MotionPhase
	{
		Prepare,
		Act,
		Ready2Hit,
		Recover,
		Num,
	}
}
