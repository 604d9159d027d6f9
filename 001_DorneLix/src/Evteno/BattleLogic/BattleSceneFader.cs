using UnityEngine;

namespace DorneLix.BattleLogic
{
	/// <summary>
	/// Sits on the battle scene. FadeToDark dims the scene's ambient light while a skill is being
	/// cast and FadeToNormal brings it back; the change runs over fadeTime seconds. Calls nest:
	/// the scene stays dark until every FadeToDark has had its FadeToNormal.
	/// </summary>
	public class BattleSceneFader : MonoBehaviour
	{
		public static BattleSceneFader Instance { get; private set; }

		public float darkness = 0.35f;
		public float fadeTime = 0.2f;

		private Color mNormal;
		private int mDarkCount;
		private float mFactor = 1f;

		void Awake()
		{
			Instance = this;
			mNormal = RenderSettings.ambientLight;
		}

		void OnDestroy()
		{
			if (Instance == this)
			{
				RenderSettings.ambientLight = mNormal;
				Instance = null;
			}
		}

		public static void FadeToDark()
		{
			if (null != Instance)
			{
				++Instance.mDarkCount;
			}
		}

		public static void FadeToNormal()
		{
			if (null != Instance && Instance.mDarkCount > 0)
			{
				--Instance.mDarkCount;
			}
		}

		void Update()
		{
			float target = mDarkCount > 0 ? darkness : 1f;
			if (!Mathf.Approximately(mFactor, target))
			{
				float step = fadeTime <= 0f ? 1f : Time.deltaTime / fadeTime;
				mFactor = Mathf.MoveTowards(mFactor, target, step);
				RenderSettings.ambientLight = mNormal * mFactor;
			}
		}
	}
}
