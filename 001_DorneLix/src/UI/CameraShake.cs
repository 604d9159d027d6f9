using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Shakes the camera it sits on: for duration seconds each frame moves it a random offset of up
	/// to amplitude from where it stood, the offset dying away linearly, then puts it back.
	/// </summary>
	public class CameraShake : MonoBehaviour
	{
		public float duration = 0.5f;
		public float amplitude = 10f;

		float time_left_;
		Vector3 origin_;

		public bool IsShaking
		{
			get { return time_left_ > 0f; }
		}

		public void Shake()
		{
			if (!IsShaking)
				origin_ = transform.localPosition;
			time_left_ = duration;
		}

		void LateUpdate()
		{
			if (!IsShaking)
				return;
			time_left_ -= Time.deltaTime;
			if (time_left_ <= 0f)
			{
				time_left_ = 0f;
				transform.localPosition = origin_;
				return;
			}
			float strength = amplitude * (time_left_ / duration);
			transform.localPosition = origin_ + new Vector3(Random.Range(-strength, strength), Random.Range(-strength, strength), 0f);
		}
	}
}
