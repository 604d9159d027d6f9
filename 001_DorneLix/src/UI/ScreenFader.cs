/*
 * Moves a full-screen texture between transparent and opaque white or black. Fade eases the colour
 * over several frames in a coroutine hosted on MainRoot, then runs an optional callback.
 * FadeImmediate sets the colour at once. Both record the flag in mLastFlag, so asking again for
 * the current flag does nothing, and a new request stops the running fade first.
 */
using System;
using System.Collections;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.UI
{
	public sealed class ScreenFader : Panel
	{
		public delegate void FadeFinishCallBack();
		
		private class FadeRoutine
		{
			public Color color;
			public float speed;
			public bool stop;
			public Coroutine coroutine;
			
			public FadeRoutine(Color color, float speed)
			{
				this.color = color;
				this.speed = speed;
			}
		}
		
		public enum Flag
		{
			Clear_White = 0,		
			Clear_Black,
			Black_Clear,
			White_Clear,
			
			/// <summary>
			/// Num is the count of real flags and sets the size of defaultSpeeds. None and the
			/// named aliases reuse values, so CrossFadeIn reads the same speed slot as Clear_Black.
			/// </summary>
			Num,
			None = Num,

			// Names the loading screens use: they fade in to black, and out from it.
			CrossFadeIn = Clear_Black,
			CrossFadeOut = Black_Clear,
			Black_Visible = Clear_Black,
		}
		
		public UITexture texture;
		public float[] defaultSpeeds = new float[(int)Flag.Num];
		public float threshold;

		private FadeRoutine mFadeRoutine;
		private FadeFinishCallBack mFadeFinishCallback;
		/// <summary>
		/// Starts at Num so that the first request is never skipped as a repeat.
		/// </summary>
		private Flag mLastFlag = Flag.Num;
		
		protected override void OnEventSetup()
		{
			FadeImmediate(Flag.Black_Clear);
		}
		
		public bool playing {
			get {
				return mFadeRoutine != null && !mFadeRoutine.stop;
			}
		}

		public Coroutine Fade(Flag flag, float speed = 0f, FadeFinishCallBack callback = null)
		{
			if (mLastFlag == flag)
				return null;
			
			Stop();
			
			var targetColor = GetColor(flag);
			mLastFlag = flag;
			mFadeFinishCallback = callback;

			// A speed of 0, which is the parameter default, means the per-flag default from
			// defaultSpeeds is used.
			if (Mathf.Approximately(speed, 0f))
				speed = defaultSpeeds[(int)flag];
			
			mFadeRoutine = new FadeRoutine(targetColor, speed);
			mFadeRoutine.coroutine = StartCoroutine(Fading(mFadeRoutine));
			
			return mFadeRoutine.coroutine;
		}

		public void FadeImmediate(Flag flag)
		{
			if (mLastFlag == flag)
				return;
				
			Stop();
			
			mLastFlag = flag;
			
			var color = GetColor(flag);
			texture.color = color;
			bool show = Mathf.Approximately(color.a, 1f);
			if (Show != show)
				Show = show;
		}

		private Coroutine StartCoroutine(IEnumerator routine)
		{
			return MainRoot.Instance.StartCoroutine(routine);
		}
			
		private void Stop()
		{
			if (mFadeRoutine != null && !mFadeRoutine.stop)
			{
				mFadeRoutine.stop = true;
				mFadeRoutine = null;
				FadeImmediate(mLastFlag);
			}
		}
		
		private IEnumerator Fading(FadeRoutine fadeRoutine)
		{
			var color = fadeRoutine.color;
			var speed = fadeRoutine.speed;
			var callback = mFadeFinishCallback;
			
			Show = true;
			while (!fadeRoutine.stop
			&& Mathf.Abs(texture.color.a - color.a) > threshold
			)
			{
				// Each frame closes the fraction speed*fixedDeltaTime of the remaining gap. With
				// speed 5 and 0.02 that is 10%, so a fade from alpha 0 to 1 with threshold 0.01
				// takes about 44 frames (0.9^44 < 0.01).
				texture.color = Color.Lerp(texture.color, color, speed * Time.fixedDeltaTime);
				yield return null;
			}
			
			if (!fadeRoutine.stop)
			{
				texture.color = color;
				if (Mathf.Approximately(color.a, 0f))
					Show = false;
			}
			
			fadeRoutine.stop = true;
			
			// The callback was captured when the fade started, so it still runs after an early
			// stop, once the loop next resumes and exits.
			if (callback != null)
				callback();
		}

		private Color GetColor(Color c, float a)
		{
			Color result = c;
			result.a = a;
			return result ;
		}
		
		private Color GetColor(Flag flag)
		{
			if (flag == Flag.Clear_White)
				return Color.white;
			else if (flag == Flag.White_Clear)
				return GetColor(Color.white, 0f);
			else if (flag == Flag.Clear_Black)
				return Color.black;
			else if (flag == Flag.Black_Clear)
				return GetColor(Color.black, 0f);
			
			throw new Exception("unknown fade flag => " + flag);
		}
	}
}
