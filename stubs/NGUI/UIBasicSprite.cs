// Stand-in for NGUI (the widget library the UI is built on): UIBasicSprite, the shared part of sprites
// and textures (fill amount and flip). Draws nothing.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Flip
	{
		Nothing,
		Horizontally,
		Vertically,
		Both,
	}

	protected float mFillAmount = 1.0f;
	protected Flip mFlip = Flip.Nothing;

	/// <summary>How much of a filled sprite shows, 0 to 1.</summary>
	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); }
	}

	public Flip flip
	{
		get { return mFlip; }
		set { mFlip = value; }
	}
}
