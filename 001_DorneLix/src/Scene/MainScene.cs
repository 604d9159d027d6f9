/*
 * Drives the main-menu scene through the SceneBase hooks. OnSceneInit reads stored receipts from
 * disk, asks the network layer to check them and ends any battle. OnSceneStart switches camera and
 * music, opens the main panel, and on the first entry also sends a BI event and may open the
 * activity push panel. If a forced guide is running it loads the guide panels and restarts the
 * guide, then waits for table loading. Clearing IsFirstEnterGame at the end makes the first-entry
 * steps run once per process, and OnUpdate periodically releases memory.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Shared;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Network;
using table;

namespace DorneLix.Scene
{

    /// <summary>
    /// 主界面场景
    /// </summary>
    public sealed class MainScene : SceneBase
    {
        /// <summary>
        /// Created lazily on the first OnUpdate rather than at construction.
        /// </summary>
        Timer gc_timer_;

        protected override IEnumerator OnSceneInit()
        {
			DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.Receipt);
			NetworkManager.Instance.CheckReceipt();
			BattleSceneManager.Instance.EndBattle();
            yield break;
        }

		protected override IEnumerator OnSceneStart()
		{
			if( Application.platform == RuntimePlatform.Android )
	        {
				// Android runs the main scene at 60 FPS, while StartScene caps it at 30.
				GameSettings.Instance.maxFPS = 60;
				Application.targetFrameRate = 60;
	        }

            //显示隐藏其它场景根节点
            CameraManager.Instance.Use("main");
            // StartScene.OnDestroy sets enteredLogin, so the camera resets only on the first
            // arrival from the start scene; clearing the flag keeps the camera where it was on
            // later entries.
            if (CameraManager.Instance.enteredLogin && null != Camera.main)
            {
                MainSceneCameraController.Instance.Reset();
                CameraManager.Instance.enteredLogin = false;
            }


			BGM.Play( 20005 );
			if(IsFirstEnterGame)
			{
				Dictionary<string,string> dic = new Dictionary<string, string>();
				dic.Add("role_id",SDKManager.Instance.loginRes.guid);
				dic.Add("scenename","main");
				dic.Add("channel",ConfigManager.Instance.GetChannelNameStr());
				
				SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYMAINSCENE),dic);
			}

			MainPanel main_panel = null;
			// Yielding on the UIManager coroutine waits until the panel is loaded and the callback
			// has run, so main_panel is assigned before the code below continues.
			yield return UIManager.Instance.StartCoroutine(
			    UIManager.Instance.AsyncGetPanel<MainPanel>((p) => {
					main_panel = (MainPanel)p;

					if(IsFirstEnterGame)
					{
						main_panel.PlayRoyalStore();
					}

				    main_panel.ResetMainMenuPanel(true); 
				})
			);


			if(IsFirstEnterGame && UserManager.Instance.IsFuncOpen(FunctionID.FuncActivity))
			{
				//打开活动推送面板
				List<ActivityPushRecord> recordList = UIManager.Instance.SetPushList();
				
				// The push panel opens only when at least one record is returned.
				if(recordList.Count > 0)
				{
					yield return UIManager.Instance.StartCoroutine(
						UIManager.Instance.AsyncGetPanel<ActivityPushPanel>((p) => { ((ActivityPushPanel)p).Open(recordList); })
					);
				}
			}


			//强制引导出现
			if( GuideManager.Instance.IfForceGuideProcessing ) {
				// The guide panels are loaded before the guide restarts; their callbacks are empty
				// because only the loading matters here.
				yield return UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<GuidePanel>(
						(p) => { 
					}));

				yield return UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<GuideColliderPanel>(
						(p) => { 
					}));

				yield return UIManager.Instance.StartCoroutine (GuideManager.Instance.ForceGuideRestart());
			}

            // If table loading is still running in its coroutine, scene start waits for it to
            // finish.
            if( null != TableManager.Instance.threadLoadCoroutine ) {
				yield return TableManager.Instance.threadLoadCoroutine;
			}

			// Cleared only after every first-entry check above, so all of them see true on the
			// first pass.
			IsFirstEnterGame = false;
		}

        protected override bool OnSceneEnd()
        {
            return true;
        }

        protected override void OnUpdate()
        {
            if (null == gc_timer_)
            {
                gc_timer_ = new Timer();
                gc_timer_.SetTimer(30);
            }
            else
            {
                // While MainRoot reports a marked update flag the timer is restarted, which delays
                // the memory release.
                if (MainRoot.Instance.updateStateFlag.IsHaveFlagMarked())
                {
                    gc_timer_.ResetTimer();
                }

                if(gc_timer_.IsExpired(true))
                {
                    //Do a GC
                    MainRoot.Instance.ReleaseMem();
                }
            }
        }
    }
}
