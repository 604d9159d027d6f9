// Stand-in for NGUI (the widget library the UI is built on): TypewriterEffect, which shows the text of
// its label a few characters at a time, frame by frame.
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
	/// <summary>Characters shown per second.</summary>
	public int charsPerSecond = 20;

	UILabel mLabel;
	string mFullText = "";
	int mCurrentOffset = 0;
	float mTime = 0f;
	bool mReset = true;
	bool mActive = false;

	/// <summary>Whether the text is still being typed.</summary>
	public bool isActive { get { return mActive; } }

	/// <summary>Starts typing the label's current text from the first character.</summary>
	public void ResetToBeginning()
	{
		mReset = true;
		mActive = true;
		mCurrentOffset = 0;
		Update();
	}

	/// <summary>Shows the whole text at once.</summary>
	public void Finish()
	{
		if (mActive)
		{
			mActive = false;
			if (!mReset)
			{
				mCurrentOffset = mFullText.Length;
				if (mLabel != null) mLabel.text = mFullText;
			}
		}
	}

	protected virtual void Update()
	{
		if (!mActive) return;
		if (mReset)
		{
			mCurrentOffset = 0;
			mReset = false;
			mLabel = GetComponent<UILabel>();
			mFullText = mLabel != null ? mLabel.text : "";
			mTime = 0f;
		}
		else mTime += RealTime.deltaTime;

		// One character at once, then one more every 1/charsPerSecond seconds.
		int shown = 1 + Mathf.FloorToInt(mTime * Mathf.Max(1, charsPerSecond));
		int visible = 0;
		mCurrentOffset = 0;
		while (mCurrentOffset < mFullText.Length && visible < shown)
		{
			// A markup tag appears whole, with the character after it.
			int n;
			while (mCurrentOffset < mFullText.Length && (n = NGUIText.ParseSymbol(mFullText, mCurrentOffset)) > 0) mCurrentOffset += n;
			if (mCurrentOffset < mFullText.Length) { ++mCurrentOffset; ++visible; }
		}

		if (mLabel != null) mLabel.text = mFullText.Substring(0, mCurrentOffset);
		if (mCurrentOffset >= mFullText.Length) mActive = false;
	}
}
