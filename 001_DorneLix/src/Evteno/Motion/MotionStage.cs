namespace DorneLix.Evteno.Motion
{
	/// <summary>
	/// When MotionSystem fires a motion's subscribers; MotionEvent packs it with the motion type as
	/// type * 2 + stage, so only these two values exist.
	/// </summary>
	public enum MotionStage
	{
		Start = 0,
		End = 1,
	}
}
