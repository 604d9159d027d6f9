/*
 * Start scene for the refactored flow. Start caps Android at 30 FPS, hides broadcast content,
 * plays the system music and switches to the default camera. Loading loads the Unity level only
 * when it is not already the current level, then sets a grey ambient light, reassigns the skybox
 * shader, applies game settings and destroys InitGame's temporary camera. OnDestroy sets
 * enteredLogin, which makes the main scene reset its camera, and it also zeroes pixel lights and
 * clears the login notify delegate.
 */
using System.Collections;
using DorneLix.Evteno;
using DorneLix.Init;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Scene.Refactor
{
	public class StartScene : GameScene
	{
		public const string defaultSceneName = "start";

		public StartScene()
		{
		}

		public override void Start()
		{
			if( Application.platform == RuntimePlatform.Android )
            {
				GameSettings.Instance.maxFPS = 30;
				Application.targetFrameRate = 30;
            }

			UIManager.Instance.broadcastMsgPanel.hideContent = true;
			BGM.PlaySystem("Prefabs_System/main_01");
			CameraManager.Instance.Use("default");
		}

		public override IEnumerator Loading()
		{
			GameEvent.Fire(2015, 0.01f, 0.4f);

			// Skipping the load avoids reloading a level that is already open, for example the
			// first one.
			if (Application.loadedLevelName != sceneName)
			{
				Application.LoadLevel(sceneName);
			}

			RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f);

			ReassignSkyboxShader();
			GameSettings.Instance.ApplyGameSettings();

			//清除InitGame上的临时摄像机
			if(null != InitGame.Instance.tmpCam)
            {
				UnityEngine.Object.Destroy(InitGame.Instance.tmpCam.gameObject);
            }

			yield break;
		}

		public override void OnDestroy()
		{
			CameraManager.Instance.enteredLogin = true;
        	QualitySettings.pixelLightCount = 0;
        	SDKManager.Instance.m_onLonginNotifyDelegate = null;
		}

		public override eSceneState type
		{
			get { return eSceneState.kStart; }
		}

		public override bool autoFadeIn
		{
			get { return true; }
		}
	}
}
