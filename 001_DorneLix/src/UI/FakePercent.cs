using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Loading percentage label that runs smoothly: SetValue and UpdateValue move a target (0..1),
	/// and each CUpdate moves the shown value toward it at no more than speed per second, then
	/// writes it as "NN%...". It never goes back, so a late smaller target does not undo progress.
	/// </summary>
	public class FakePercent : MonoBehaviour
	{
		public UILabel lb_loading_percent;
		public float speed = 0.5f;

		float target_;
		float shown_;

		public string text
		{
			get { return lb_loading_percent != null ? lb_loading_percent.text : string.Empty; }
			set
			{
				if (lb_loading_percent != null)
					lb_loading_percent.text = value;
			}
		}

		/// <summary>Starts over at val: the target and the shown value both jump there.</summary>
		public void SetValue(float val)
		{
			target_ = Mathf.Clamp01(val);
			shown_ = target_;
			Show();
		}

		/// <summary>Adds inc to the target while the target is below max (both 0..1).</summary>
		public void UpdateValue(float inc, float max)
		{
			if (target_ < max)
				target_ = Mathf.Min(Mathf.Clamp01(target_ + Mathf.Clamp01(inc)), Mathf.Clamp01(max));
		}

		/// <summary>Called once a frame by the owner.</summary>
		public void CUpdate()
		{
			if (shown_ < target_)
			{
				shown_ = Mathf.Min(target_, shown_ + speed * Time.deltaTime);
				Show();
			}
		}

		void Show()
		{
			text = string.Format("{0:F0}%...", shown_ * 100);
		}
	}
}
