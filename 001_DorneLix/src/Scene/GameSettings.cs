using UnityEngine;

namespace DorneLix
{
	/// <summary>
	/// Game-wide display settings, one component on MainRoot. Each scene sets its own frame cap
	/// (maxFPS); ApplyGameSettings puts the settings into effect.
	/// </summary>
	public class GameSettings : MonoBehaviour
	{
		public static GameSettings Instance { get; private set; }

		public int maxFPS = 30;

		private void Awake()
		{
			Instance = this;
		}

		private void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}

		public void ApplyGameSettings()
		{
			Application.targetFrameRate = maxFPS;
		}
	}
}
