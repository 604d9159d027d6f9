/*
 * Shows the map guide: with the pause button disabled it fetches the GuideAnimePanel, plays its
 * map animation, then plays the guide dialogue before hiding the panel and re-enabling pause.
 */
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.Evteno.SceneWidgets;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class MapGuide : SceneGuide
    {
        [System.Serializable]
        public class Config
        {
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }
        
		/// <summary>
		/// Virtual, so a derived guide can return a different Config.
		/// </summary>
		protected virtual Config config
        {
            get { return sceneDirector.mapGuideConfig; }
        }
        
        public override bool enableTouchInput
        {
            get { return false; }
        }
        
	    public override bool enableCameraSystem 
	    { 
		    get { return true; }
	    }

        public override System.Collections.IEnumerator Play()
        {
            disablePauseBtn = true;
            GuideAnimePanel panel = null;
            // The callback stores the panel, so it is set only once AsyncGetPanel's coroutine has
            // finished.
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>((DorneLix.UI.Panel p) => panel = (GuideAnimePanel)p));
            yield return StartCoroutine(panel.ShowMapGuide());
            yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));
            panel.Show = false;
            disablePauseBtn = false;
        }
    }
}
