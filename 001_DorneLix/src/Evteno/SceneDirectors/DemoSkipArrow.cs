/*
 * Skip button for demo scenes, kept as one static instance. Show loads the arrow prefab under the
 * UI root and hooks its click; a click fades the arrow out and sets the skip flag, and Destroy
 * removes it. skip reads true whenever no instance exists, so callers treat a missing arrow as
 * skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno.SceneDirectors;

namespace DorneLix.Evteno.SceneDirectors
{
    public class DemoSkipArrow : UnityEngine.MonoBehaviour
    {
        public static DemoSkipArrow instance { get; private set; }
        /// <summary>
        /// True when there is no instance or after a click; after Destroy it is true again.
        /// </summary>
        public static bool skip { get { return null == instance || instance.mSkip; } }

        private UIPanel mPanel;
        private bool mSkip;

        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
        }

        private void OnEnable()
        {
            StartCoroutine(Fade(1f));
        }

        private void OnDestroy()
        {
            UIEventListener.Get(gameObject).onClick = null;
        }

        private static void OnArrowClick(UnityEngine.GameObject go)
        {
            if (null != instance)
            {
                // Stops any fade-in still running so that the two fades do not both set the alpha.
                instance.StopAllCoroutines();

                instance.StartCoroutine(instance.Fade(0.0f));
                instance.mSkip = true;
            }
        }

        private IEnumerator Fade(float alpha)
        {
            for (float t = 0; t <= 0.25f; t += UnityEngine.Time.unscaledDeltaTime)
            {
                // Each frame lerps from the panel's current alpha, and the final assignment pins
                // the exact target after 0.25 unscaled seconds.
                mPanel.alpha = UnityEngine.Mathf.Lerp(mPanel.alpha, alpha, t / 0.25f);
                yield return null;
            }
            mPanel.alpha = alpha;

            if (UnityEngine.Mathf.Approximately(alpha, 0.0f))
            {
                gameObject.SetActive(false);
            }
        }

        public static UnityEngine.Coroutine Show()
        {
            if (null == instance)
            {
                // A new arrow is loaded only when none exists; the load coroutine is returned so
                // callers can wait on it, and null comes back when an arrow already exists.
                return MainRoot.Instance.StartCoroutine(ResourceManager.LoadAsset("Story/skip_arrow", ResourceManager.AssetType.UI, delegate (string path, UnityEngine.Object obj)
                {
                    var go = DorneLix.UI.UICommon.InstantiatePrefabToHolder(obj as UnityEngine.GameObject, DorneLix.UI.UIManager.Instance.UIRoot.transform, 1f, -200f, -500);
                    go.SetActive(true);

                    instance = go.GetComponent<DemoSkipArrow>();
                    instance.mSkip = false;

                    UIEventListener.Get(go).onClick = OnArrowClick;
                }));
            }
            return null;
        }

        public static void Destroy()
        {
            if (null != instance)
            {
                UnityEngine.MonoBehaviour.Destroy(instance.gameObject);
                instance = null;
            }
        }
    }
}
