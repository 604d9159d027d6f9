/*
 * Scene state for battles: on start it caps Android frame rate, runs the battle manager's start
 * coroutine to completion, then surfaces its errors and, during a forced guide, opens the guide
 * panel. Any failure sets startSceneError, with preload failures logged only as warnings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.Evteno.Preload;
using UnityEngine;

namespace DorneLix.Scene
{
    public sealed class BattleScene : SceneBase
    {
        public BattleScene()
        {
        }


        protected override IEnumerator OnSceneInit()
        {
            yield break;
        }

        protected override IEnumerator OnSceneStart()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GameSettings.Instance.maxFPS = 35;
                Application.targetFrameRate = 35; 
            }
            // The battle start runs on MainRoot, and this coroutine waits for it to finish before
            // checking its outcome.
            var startBattle = MainRoot.Instance.StartCoroutineEx(BattleSceneManager.Instance.StartBattle());
            yield return startBattle.coroutine;
            try
            {
                // Raises any error the finished coroutine recorded, so it reaches the catches
                // below.
                startBattle.CheckError();

                if (GuideManager.Instance.IfForceGuideProcessing)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuidePanel>((p) => { GuideManager.Instance.SetBattleGuideStepId(); }, false, false));
                }
            }
            catch(PreloadException preload_exception)
            {
                PreloadException pe = preload_exception;
                Debug.LogWarning(pe.Message);
                startSceneError = true;
            }
            catch(Exception e)
            {
                Debug.LogException(e);
                startSceneError = true;
            }
        }
        protected override bool OnSceneEnd()
        {
            // A battle-to-battle transition skips EndBattle, so the battle manager is not torn
            // down between them.
            if (MainRoot.Instance.loading_param.target_scene_state != eSceneState.kBattle)
                BattleSceneManager.Instance.EndBattle();
            return true;
        }

    }//end class
}
