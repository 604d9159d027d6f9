/*
 * Base for demo battle directors built on SceneGuide. It provides a scoped fog override, static
 * blackout timers shared between phases, a full hp and sp refill, sound effect wrappers that log
 * failures instead of throwing, and UI alpha fades.
 */
using System;
using System.Collections;
using UnityEngine;

using Evteno = DorneLix.Evteno;

namespace DorneLix.Evteno.SceneDirectors {

	using Characters = Character;

	abstract public class DemoBattleCommon : SceneGuide {

		/// <summary>
		/// Saves the current fog distances and applies new ones; Dispose restores the saved values,
		/// so it is meant for a using block.
		/// </summary>
		public class FogSetting : IDisposable {
			private float mFogStartDistance;
			private float mFogEndDistance;

			public FogSetting(float fogStartDistance, float fogEndDistance) {
				mFogStartDistance = RenderSettings.fogStartDistance;
				mFogEndDistance = RenderSettings.fogEndDistance;
				Set(fogStartDistance, fogEndDistance);
			}
			
			#region IDisposable implementation
			
			public void Dispose() {
				Set(mFogStartDistance, mFogEndDistance);
			}

			public static void Set(float fogStartDistance, float fogEndDistance) {
				RenderSettings.fogStartDistance = fogStartDistance;
				RenderSettings.fogEndDistance = fogEndDistance;
			}
			
			#endregion
		}

		public static StopWatch.Clock earthQuakeBlackoutTime;
		public static StopWatch.Clock bossKilledBlackoutTime;

		public static void FullyRecover(Character character) {
			CharacterAttr attr = character.attr;
			// Adds the full Health and Mana attribute values to the current hp and sp.
			character.status.IncHp(attr.GetAttr(Attr.Health));
			character.status.IncSp(attr.GetAttr(Attr.Mana));
		}

		protected int AddSfx(int id) {
			int sfxIndex = -1;
			
			try {
				sfxIndex = SfxManager.Instance.Add(id);
			}
			catch (Exception e) { Debug.LogException(e); }
			
			return sfxIndex;
		}

		protected void RemoveSfx(int index) {
			if (index >= 0) SfxManager.Instance.Remove(index);
		}

		protected UnityEngine.Coroutine FadeBossBloodUI(bool fadeIn, bool immediate = false) {
			return null;
		}

		/// <summary>
		/// When immediate is set, alpha and active state change at once and null is returned;
		/// otherwise a half-second fade coroutine runs.
		/// </summary>
		protected UnityEngine.Coroutine FadeUI(UIRect rect, bool fadeIn, bool immediate = false) {
			if (immediate) {
				rect.alpha = fadeIn ? 1.0f : 0;
				rect.gameObject.SetActive(fadeIn);
				return null;
			}

			return StartCoroutine(FadingUI(rect, fadeIn));
		}

		private IEnumerator FadingUI(UIRect rect, bool fadeIn) {
			if (fadeIn) rect.gameObject.SetActive(true);

			const float duration = .5f;
			float from = fadeIn ? 0 : 1.0f;
			float to = 1.0f - from;

			// Unscaled delta time keeps the fade moving while the time scale is 0. The object is
			// activated before a fade-in and deactivated after a fade-out, and the final alpha is
			// set exactly.
			for (float t = 0; t < duration; t += Time.unscaledDeltaTime) {
				rect.alpha = UnityEngine.Mathf.Lerp(from, to, t / duration);
				yield return null;
			}
			rect.alpha = to;

			if (!fadeIn) rect.gameObject.SetActive(false);
		}

	}

}
