/*
 * Waits until the local player's hero is ready, then plays the opening camera animation on it. It
 * fades in from white and shows the battle-start text effect after textEffectTime. It then waits
 * out the longer of the clip and the text effect, less the cut, and fades back to white before
 * clearing the effect.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
	public class ShowPlayers : SceneDirector.Director
	{
        [System.Serializable]
        public class Config
        {
            public AnimationClip clip;
            public float cut;
            public float textEffectTime = 1.0f;
            public float textEffectLength = 0.75f;
        }

		Config config { get { return sceneDirector.showPlayersConfig; } }

		public override IEnumerator Play()
		{
            BattlePlayer battlePlayer = BattlefieldManager.Instance.player.mine;
            // Holds the sequence until the hero exists, since the camera animation is anchored to
            // its transform.
            while (!battlePlayer.heroReady)
            {
                yield return null;
            }

            BGM.Play(20009);

            Transform actor = battlePlayer.hero.transform;
            
            var a = new CameraAnimation(config.clip.name, transform, actor);
            cameraAnimation = a;
            using (a)
            {
                // Not yielded, so the fade runs alongside the text-effect wait.
                screenFader.Fade(ScreenFader.Flag.White_Clear);
                
                yield return WaitForSeconds(config.textEffectTime, NoTouching);
                uiEffect.Show(UIEffect.Type.BattleStart, -250);
                
                
                float wait = Mathf.Max(config.clip.length, config.textEffectTime + config.textEffectLength) - config.cut;
                yield return WaitForSeconds(wait, NoTouching);
                
                yield return screenFader.Fade(ScreenFader.Flag.Clear_White);
                
                uiEffect.Clear();
            }
		}
	}
}
