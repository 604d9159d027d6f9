/*
 * Scene state for the login screen: on start it caps Android frame rate, hides broadcast text and
 * plays the menu music, then yields one frame. On end it flags that login was entered, drops
 * per-pixel lights to zero and clears the SDK login callback. RevertLoginState reopens the login
 * panel from anywhere.
 */
using DorneLix.UI;
using System.Collections;
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.Scene
{
    public sealed class LoginScene : SceneBase
    {
        public LoginScene()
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
                GameSettings.Instance.maxFPS = 30;
                Application.targetFrameRate = 30;
            }

            UIManager.Instance.broadcastMsgPanel.hideContent = true;
            BGM.PlaySystem("Prefabs_System/main_01");

            yield return null;
        }

        public static void RevertLoginState()
        {
            // Fetches the panel asynchronously; the callback runs once it is available.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginPanel>((p) =>
            {
                LoginPanel panel = p as LoginPanel;
                // Only a panel with no OnLogin yet is wired to the network manager and opened, so
                // repeated calls do not rewire or reopen one already set up.
                if (panel && panel.OnLogin == null)
                {
                    NetworkManager.Instance.SetOnlogin(panel);
                    panel.Open();
                }
            }, false, false));
        }

        protected override bool OnSceneEnd()
        {
            CameraManager.Instance.enteredLogin = true;

            QualitySettings.pixelLightCount = 0;

            // Clears the SDK callback so later SDK login notices no longer reach this scene's
            // handler.
            SDKManager.Instance.m_onLonginNotifyDelegate = null;

            return true;
        }
    }//end class
}
