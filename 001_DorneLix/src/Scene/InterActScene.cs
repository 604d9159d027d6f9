/*
 * Scene state for the interact area: it forwards start and end to InterActSceneManager, caps
 * Android frame rate at 30, and on each update runs a timer that asks MainRoot to release memory.
 * Any error from the manager's start coroutine is logged and sets startSceneError.
 */
using System;
using System.Collections;
using DorneLix.Evteno.Preload;
using DorneLix.Interact;
using DorneLix.UI;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.Scene
{
    public sealed class InterActScene : SceneBase
    {
        /// <summary>
        /// Shortcut to the singleton, read on each use.
        /// </summary>
        private InterActSceneManager manager { get { return InterActSceneManager.Instance; } }

        /// <summary>
        /// Created lazily by the first OnUpdate call, not in the constructor.
        /// </summary>
        Timer gc_timer_;

        public InterActScene()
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

            var routine = manager.StartCoroutineEx(manager.OnSceneStart());
            yield return routine.coroutine;
            try
            {
                routine.CheckError();
            }
            catch(Exception e)
            {
                Debug.LogException(e);
                startSceneError = true;
            }
        }

        protected override bool OnSceneEnd()
        {
            manager.OnSceneEnd();

            return true;
        }

        protected override void OnUpdate()
        {
            // The first update only creates and arms the timer; checking starts on the next
            // update.
            if(null == gc_timer_)
            {
                gc_timer_ = new Timer();
                gc_timer_.SetTimer(30);
            }
            else
            {
                // Any marked update-state flag restarts the countdown, so memory is released only
                // after a full 30-unit span with no marked flags.
                if (MainRoot.Instance.updateStateFlag.IsHaveFlagMarked())
                {
                    gc_timer_.ResetTimer();
                }

                if(gc_timer_.IsExpired(true))
                {
                    MainRoot.Instance.ReleaseMem(false);
                }
            }
        }
    }//end class
}
