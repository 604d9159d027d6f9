/*
 * Keeps a label showing "prefix current/total" in NGUI colour markup, with the count's colour
 * blending from the start colour to the reach colour as current approaches total. Awake must run
 * before Init or the current setter.
 */
using UnityEngine;
using DorneLix;

namespace DorneLix.UI
{
	public class CountLabel : MonoBehaviour
	{
		public Color prefixColor;
		public Color countStartColor;
		public Color countReachColor;

		string mPrefix;
		int mTotal;
		int mCurrent;

		UILabel mLabel;
		TweenScale mTween;

		#region logic

		public int current
		{
			set
			{
				// The scale tween replays only when the value actually changes.
				if (mCurrent != value)
				{
					mCurrent = value;
					mLabel.text = FormatText();
					mTween.ResetToBeginning();
					mTween.PlayForward();
				}
			}
		}

		public void Init(string prefix, int total)
		{
			mPrefix = prefix;
			mTotal = total;
			// Resets to 0 without playing the tween.
			mCurrent = 0;
			mLabel.text = FormatText();
		}

		string FormatText()
		{
			// The blend is current/total: 3 of 6 gives the colour halfway between countStartColor
			// and countReachColor.
			var color = Color.Lerp(countStartColor, countReachColor, (float)mCurrent / (float)mTotal);
			if (null != mPrefix)
			{
				return string.Format(
					"[{0}]{1} [{2}]{3}/{4}[-][-]",
					prefixColor.ToHex(false),
					mPrefix, 
					color.ToHex(false),
					mCurrent, mTotal);
			}
			else
			{
				return string.Format(
					"[{0}]{1}/{2}[-]",
					color.ToHex(false),
					mCurrent, mTotal);
			}
		}

		#endregion

		#region MonoBehaviour

		void Awake()
		{
			mLabel = GetComponent<UILabel>();
			mTween = GetComponent<TweenScale>();
		}

		#endregion
	}
}
