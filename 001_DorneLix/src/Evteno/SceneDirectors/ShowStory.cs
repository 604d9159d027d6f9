/*
 * Opens the story panel for the story id given to Setup and waits for it to finish. Battle timers
 * are paused for the duration, and the battlefield is held in peace mode when requested.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ShowStory : SceneDirector.Director
    {
        int mStoryId;
        bool mSetPeace;

        public override bool enableCameraSystem { get { return true; } }

        public override void Setup(params object[] p)
        {
            mStoryId = (int)p[0];
            // Both arguments are required: an int story id, then a bool that controls the peace
            // toggle.
            mSetPeace = (bool)p[1];
        }

        public override IEnumerator Play()
        {
            BattleTimeManager.Instance.pauseTimers = true;
            if (mSetPeace) { BattlefieldManager.Instance.Peace(true); }
            UIManager ui = UIManager.Instance;
            NewStoryPanel panel = null;
            // panel is set by the callback and used below, so this relies on the callback having
            // run before the coroutine completes.
            yield return ui.StartCoroutine(
                ui.AsyncGetPanel<NewStoryPanel>(
                    p => { panel = (NewStoryPanel)p; } 
            ));
            yield return sceneDirector.StartCoroutine(panel.OpenByCoroutine(mStoryId));
            if (mSetPeace) { BattlefieldManager.Instance.Peace(false); }
            BattleTimeManager.Instance.pauseTimers = false;
        }
    }
}
