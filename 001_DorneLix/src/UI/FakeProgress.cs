using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Download bar of the loading screens: the bar shows value (0..1) and a label names the file
	/// being fetched. Reset empties both.
	/// </summary>
	public class FakeProgress : MonoBehaviour
	{
		public UIProgressBar progress_bar;
		public UILabel lb_file_name;
		public UILabel lb_percent;

		float value_;
		string file_name_ = string.Empty;

		public float value
		{
			get { return value_; }
			set
			{
				value_ = Mathf.Clamp01(value);
				if (progress_bar != null)
					progress_bar.value = value_;
				if (lb_percent != null)
					lb_percent.text = string.Format("{0:F0}%", value_ * 100);
			}
		}

		public string fileName
		{
			get { return file_name_; }
			set
			{
				file_name_ = value ?? string.Empty;
				if (lb_file_name != null)
					lb_file_name.text = file_name_;
			}
		}

		public void Reset()
		{
			fileName = string.Empty;
			value = 0f;
		}
	}
}
