/*
 * Directs the boss introduction. It calms the battlefield, pauses battle timers, shows the skybox
 * and hides the battle panel. It then plays a camera animation anchored on the boss transform
 * given to Setup, fading in from black and showing the boss text effect. After the longer of the
 * clip and the text effect, less the configured cut, it fades to white, clears the effect, and
 * restores the panel, timers, peace state and skybox. Interrupt performs the same restoration.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ShowBoss : SceneDirector.Director
    {
        [System.Serializable]
        public class Config
        {
            public AnimationClip clip;
            public float cut;
            public float textEffectTime = 1.0f;
            public float textEffectLength = 0.75f;
        }
        
        Transform mBossPosition;

        Config config { get { return sceneDirector.showBossConfig; } }

        public override void Setup(params object[] p)
        {
            // Setup expects the boss Transform as its first argument; the cast throws if another
            // type is passed.
            mBossPosition = (Transform)p[0];
        }
        
        public override IEnumerator Play()
        {
            BattlefieldManager.Instance.Peace(true);
            BattleTimeManager.Instance.pauseTimers = true;
            BattlefieldManager.Instance.enableSkyBox = true;
            
            ToggleBattlePanel(false);
            
            BGM.Play(20004);

            var a = new CameraAnimation(config.clip.name, transform, mBossPosition);
            cameraAnimation = a;
            using (a)
            {
                screenFader.Fade(ScreenFader.Flag.Black_Clear, 5.0f);
                
                yield return WaitForSeconds(config.textEffectTime);
                uiEffect.Show(SceneDirectors.UIEffect.Type.ShowBoss, -250);
                
                
                // This wait starts after textEffectTime has already elapsed. With clip length 6,
                // textEffectTime 1, textEffectLength 0.75 and cut 0.5, it waits max(6, 1.75) - 0.5
                // = 5.5 s more, 6.5 s in all.
                float wait = Mathf.Max(config.clip.length, config.textEffectTime + config.textEffectLength) - config.cut;
                yield return WaitForSeconds(wait, NoTouching);
                
                yield return screenFader.Fade(ScreenFader.Flag.Clear_White, 5.0f);
                
                uiEffect.Clear();
                
                ToggleBattlePanel(true);
            }
            BattleTimeManager.Instance.pauseTimers = false;
            BattlefieldManager.Instance.Peace(false);
            BattlefieldManager.Instance.enableSkyBox = false;
        }

        /// <summary>
        /// The battle panel, timers, peace mode and skybox are restored here, as at the end of Play.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            ToggleBattlePanel(true);
            BattleTimeManager.Instance.pauseTimers = false;
            BattlefieldManager.Instance.Peace(false);
            BattlefieldManager.Instance.enableSkyBox = false;
        }
    }
}
