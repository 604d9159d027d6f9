/*
 * Directs the end of a battle from the server's end-battle message. It hides the battle UI, closes
 * popups and several panels, and unpauses time. It then plays a victory or failure presentation
 * according to the result. Afterwards it plays the closing music and either ends the battle and
 * returns to the main scene, or opens the victory or failure panel and then ends the battle.
 * Interrupt and both presentations deactivate scene widget rigs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ShowVictory : SceneDirector.Director
    {
        [Serializable]
        public class Config
        {
            public Transform cameraTrack;
            public float startWait = 1.0f;
            public float showEffectTime = 2.0f;
            public float uiEffectTime = 3.5f;
        }
        
        MSG_SC_EndBattle mEndMessage;
        BattleType mBattleType;

        Config config { get { return sceneDirector.showVictoryConfig; } }

        public override void Setup(params object[] p)
        {
            mEndMessage = (MSG_SC_EndBattle)p[0];
            // The battle type is captured at Setup time and later decides the second argument
            // passed to StageVictoryPanel.Open.
            mBattleType = BattlefieldManager.Instance.battleType;
        }

        public override IEnumerator Play()
        {
            ToggleBattlePanel(false);

            UIManager.Instance.ClosePopupWindow();
            ClosePanel<ReviveChoosePanel>();
            ClosePanel<BattleChatPanel>();
            ClosePanel<FightSetPanel>();
            BattleTimeManager.Instance.pause = false;

            // Results other than a challenger or defender win get no presentation and go straight
            // on.
            if (mEndMessage.result == BattleResultType.BRT_THE_CHALLENGER_WIN)
            {
                yield return StartCoroutine(PlayVictory());
            }
            else if (mEndMessage.result == BattleResultType.BRT_THE_DEFENDER_WIN)
            {
                yield return StartCoroutine(PlayFailure());
            }
            
            BGM.Play(20005);
            // Aborted or offline results, and a challenger win that carries no stage result data,
            // skip the result panel and return to the main scene. All other results open a panel
            // first, and the battle ends only after that coroutine returns.
            if (mEndMessage.result == BattleResultType.BRT_BATTLE_ABORTED || mEndMessage.result == BattleResultType.BRT_THE_CHALLENGER_OFFLINE
                || (mEndMessage.result == BattleResultType.BRT_THE_CHALLENGER_WIN && mEndMessage.stage_result_data == null))
            {
                BattleSceneManager.Instance.EndBattle();
                MainRoot.Instance.GoToScene(eSceneState.kMain);
            }
            else
            {
                yield return StartCoroutine(OpenEndBattlePanel());
                BattleSceneManager.Instance.EndBattle();
            }
        }

        public override void Interrupt()
        {
            base.Interrupt();
            SceneWidgetManager.Instance.DeactivateRigs();
        }

        void ClosePanel<T>() where T : Panel
        {
            UIManager.Instance.ClosePanel<T>();
        }
        
        IEnumerator PlayVictory()
        {
            BGM.Play(20003);
            // The status bar reset needs an initialized player, since mine.hero is read through
            // it.
            if (BattlefieldManager.Instance.player.initialized)
            {
                Character hero = BattlefieldManager.Instance.player.mine.hero;
                hero.indicator.ResetStatusBar();
            }
            SceneWidgetManager.Instance.DeactivateRigs();

            CameraSystem.Instance.enabled = false;
            // Extra stages show the finish effect instead of the victory effect.
            if (BattleSceneManager.Instance.battleConfig.stageType == StageType.ST_EXTRA)
            {
                uiEffect.Show(UIEffect.Type.BattleFinish);
            }
            else
            {
                uiEffect.Show(UIEffect.Type.BattleVictory);
            }
            // The two waits add up to uiEffectTime. With the defaults, that is 1 s, then 2.5 s
            // with NoTouching passed, 3.5 s in total.
            yield return WaitForSeconds(config.startWait);
            yield return WaitForSeconds(config.uiEffectTime - config.startWait, NoTouching);
            uiEffect.Clear();
        }
        
        IEnumerator PlayFailure()
        {
            BGM.Play(20002);
            
            BattleEvents.EventNode endingEvent = BattlefieldManager.Instance.lastEndingEvent;
            
            // A battle that ended through a Timeout event shows the timeout effect; any other
            // ending event, or none, shows the failure effect.
            if (endingEvent != null && endingEvent is BattleEvents.Timeout)
            {
                uiEffect.Show(UIEffect.Type.BattleTimeout);
            }
            else
            {
                uiEffect.Show(UIEffect.Type.BattleFailure);
            }
            yield return WaitForSeconds(config.startWait);
            yield return WaitForSeconds(config.uiEffectTime - config.startWait, NoTouching);
            uiEffect.Clear();
            
            // Unlike the victory path, rigs are deactivated only after the effect finishes.
            SceneWidgetManager.Instance.DeactivateRigs();
        }
        
        IEnumerator OpenEndBattlePanel()
        {
            // Outside the battle scene no panel opens, and Play then goes on to EndBattle.
            if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
            {
                yield break;
            }

            if (mEndMessage.result == BattleResultType.BRT_THE_CHALLENGER_WIN)
            {
                yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageVictoryPanel>(
                    p => {
                        StageVictoryPanel panel = (StageVictoryPanel)p;
                        // The second argument is true only for Stage battles whose message lists
                        // statistics for more than one player.
                        panel.Open(mEndMessage, mBattleType == BattleType.Stage && mEndMessage.player_statistics.Count > 1);
                    }
                ));
            }
            else if (mEndMessage.result == BattleResultType.BRT_THE_DEFENDER_WIN)
            {
                // A defender-win message reaching here is expected to carry stage_result_data and
                // stage_battle_param, which are read directly. For activity id 18 or 19, the
                // victory panel opens instead of the fail panel and the method returns.
                if (mEndMessage.stage_result_data.stage_battle_param.activity != null)
                {
                    int activity_id = mEndMessage.stage_result_data.stage_battle_param.activity.activity_id;
                    if (activity_id == 19 ||
                        activity_id == 18)
                    {
                        yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageVictoryPanel>(
                            p =>
                            {
                                StageVictoryPanel panel = (StageVictoryPanel)p;
                                panel.Open(mEndMessage,
                                    mBattleType == BattleType.Stage && mEndMessage.player_statistics.Count > 1);
                            }
                            ));
                        yield break;
                    }
                }
                yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageFailPanel>(
                    p => {
                        StageFailPanel panel = (StageFailPanel)p;
                        panel.Open(mEndMessage);
                    }
                ));
            }
        }
    }
}
