// Stand-in for NGUI (the widget library the UI is built on): UIDrawCall, here only its clipping modes.
public class UIDrawCall
{
	public enum Clipping
	{
		None = 0,
		TextureMask = 1,
		SoftClip = 3,
		ConstrainButDontClip = 4,
	}
}
