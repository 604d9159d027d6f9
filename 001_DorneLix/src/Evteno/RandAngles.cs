using System.Collections.Generic;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Hands out count directions (degrees, 0..360) spread evenly around a circle, in an order
	/// shuffled with SRand so that lock-step peers agree. Reset shuffles again and starts over.
	/// </summary>
	public class RandAngles
	{
		private float[] mAngles;
		private int mNext;

		public RandAngles(int count)
		{
			mAngles = new float[count < 1 ? 1 : count];
			Reset();
		}

		public void Reset()
		{
			float step = 360f / mAngles.Length;
			float start = SRand.Range(0f, step);
			for (int i = 0; i < mAngles.Length; ++i)
			{
				mAngles[i] = start + step * i;
			}
			for (int i = mAngles.Length - 1; i > 0; --i)
			{
				int j = SRand.Range(0, i + 1);
				float t = mAngles[i];
				mAngles[i] = mAngles[j];
				mAngles[j] = t;
			}
			mNext = 0;
		}

		/// <summary>
		/// The next direction; false once all have been handed out.
		/// </summary>
		public bool Next(out float angle)
		{
			if (mNext >= mAngles.Length)
			{
				angle = 0f;
				return false;
			}
			angle = mAngles[mNext++];
			return true;
		}
	}
}
