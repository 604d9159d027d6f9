/*
 * Switches the scene camera off while this panel is visible and back on when the panel is hidden.
 */
using System.Collections;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SceneBlockPanel : Panel
	{
        public UISprite sp_block;

        public SceneBlockPanel()
		{
		}
		
		protected override void  OnEventSetup()
		{
		}

        protected override void OnVisible()
        {
            base.OnVisible();
            StartCoroutine(DisableSceneCamera());
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            CameraManager.Instance.SetActive(true);
        }
        /// <summary>
        /// Waits for the end of the current frame before switching off, so that frame still renders
        /// with the camera active.
        /// </summary>
        System.Collections.IEnumerator DisableSceneCamera()
        {
            yield return new WaitForEndOfFrame();
            CameraManager.Instance.SetActive(false);
        }

	}
}
