// Stand-in for NGUI (the widget library the UI is built on): TweenPosition, which moves the object's
// local position from one point to another.
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public Vector3 value
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	/// <summary>Puts the object back at the start point, ready to play forward again.</summary>
	public void ResetToFromPosition()
	{
		ResetForward();
		value = from;
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from * (1f - factor) + to * factor;
	}
}
