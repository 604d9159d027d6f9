/*
 * Panel that hosts the loading screen, choosing the multiplayer or single-player loader and
 * sequencing it with the background load and the screen fade. ShowLoading is the entry point. The
 * coroutine runs on UIManager, and Show is set true before anything appears and false only after
 * the fade-out finishes.
 */
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
	public sealed class LoadingPanel2 : Panel
	{
		public GameLoading gameLoading;
		public MultiplayerLoading multiplayerLoading;

		public LoadingBg loadingBg;

		protected override void OnEventSetup()
		{
			multiplayerLoading.gameObject.SetActive(false);
			gameLoading.gameObject.SetActive(false);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
		}

		/// <summary>
		/// Num acts as "not specified": showing defaults to CrossFadeOut and hiding to CrossFadeIn.
		/// The coroutine is started on UIManager, not on this panel.
		/// </summary>
		public static Coroutine ShowLoading(bool show, ScreenFader.Flag fadeFlag = ScreenFader.Flag.Num)
		{
            LoadingPanel2 loading = UIManager.Instance.Loading;
            if (fadeFlag == ScreenFader.Flag.Num)
            {
                fadeFlag = (show ? ScreenFader.Flag.CrossFadeOut : ScreenFader.Flag.CrossFadeIn);
            }
            return UIManager.Instance.StartCoroutine(loading.OnShowLoading(show, fadeFlag));
		}

        IEnumerator OnShowLoading(bool show, ScreenFader.Flag fadeFlag)
		{
            if (show)
            {
                Show = true;
            }
            if (show)
            {
                // Only a battle scene with a multiplayer battlefield gets the per-player loader;
                // every other target uses GameLoading.
                if (MainRoot.Instance.loading_param.target_scene_state == eSceneState.kBattle &&
                   BattlefieldManager.Instance.Multiplayer)
                {
                    multiplayerLoading.gameObject.SetActive(true);
                }
                else
                {
                    gameLoading.gameObject.SetActive(true);
                }

                // The background finishes loading before the fade runs, so the screen is not
                // revealed without its picture.
                yield return loadingBg.Load();

                yield return UIManager.Instance.screenFader.Fade(fadeFlag, 0.0f);
            }
            else
            {
                // When hiding, the fade completes first and only then are the loaders deactivated
                // and Show cleared, so the loading visuals stay up until they are covered.
                yield return UIManager.Instance.screenFader.Fade(fadeFlag, 0.0f);
                multiplayerLoading.gameObject.SetActive(false);
                gameLoading.gameObject.SetActive(false);
            }

            if (!show)
            {
                Show = false;
            }
		}
	}
}
