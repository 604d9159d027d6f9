using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Sits on the battle camera; enabled while the followed hero is blind. It darkens the scene's
	/// ambient light to darkColor and puts the saved light back when disabled.
	/// </summary>
	public class DarkLight : MonoBehaviour
	{
		public Color darkColor = new Color(0.1f, 0.1f, 0.1f, 1f);

		private Color mSaved;
		private bool mApplied;

		void OnEnable()
		{
			if (!mApplied)
			{
				mSaved = RenderSettings.ambientLight;
				RenderSettings.ambientLight = darkColor;
				mApplied = true;
			}
		}

		void OnDisable()
		{
			if (mApplied)
			{
				RenderSettings.ambientLight = mSaved;
				mApplied = false;
			}
		}
	}
}
