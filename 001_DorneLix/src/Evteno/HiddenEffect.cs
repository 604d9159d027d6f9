using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Fades an object's materials in and out through their colour alpha. Init hands it the
	/// materials; FadeIn runs in Update on the frame clock, FadingOut is a routine for the battle
	/// clock; Clear makes everything opaque again and forgets the materials.
	/// </summary>
	public class HiddenEffect : MonoBehaviour
	{
		private List<Material> mMats = new List<Material>();
		private float mAlpha = 1f;
		private float mFadeInSpeed;

		public void Init(List<Material> mats)
		{
			mMats.Clear();
			if (null != mats)
			{
				mMats.AddRange(mats);
			}
			alpha = mAlpha;
		}

		public float alpha
		{
			get { return mAlpha; }
			set
			{
				mAlpha = Mathf.Clamp01(value);
				for (int i = 0; i < mMats.Count; ++i)
				{
					Material m = mMats[i];
					if (null != m)
					{
						Color c = m.color;
						c.a = mAlpha;
						m.color = c;
					}
				}
			}
		}

		/// <summary>
		/// Raises alpha to 1 at speed per second.
		/// </summary>
		public void FadeIn(float speed)
		{
			mFadeInSpeed = speed <= 0f ? float.MaxValue : speed;
		}

		/// <summary>
		/// Lowers alpha to 0 at speed per second of battle time, then ends.
		/// </summary>
		public IEnumerator FadingOut(float speed)
		{
			mFadeInSpeed = 0f;
			while (mAlpha > 0f)
			{
				alpha = speed <= 0f ? 0f : mAlpha - speed * BattleUpdater.deltaTime;
				yield return null;
			}
		}

		public void Clear()
		{
			mFadeInSpeed = 0f;
			alpha = 1f;
			mMats.Clear();
		}

		void Update()
		{
			if (mFadeInSpeed > 0f)
			{
				alpha = mAlpha + mFadeInSpeed * Time.deltaTime;
				if (mAlpha >= 1f)
				{
					mFadeInSpeed = 0f;
				}
			}
		}
	}
}
