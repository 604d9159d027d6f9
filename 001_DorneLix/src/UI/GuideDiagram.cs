/*
 * Fades this object's UIPanel in, holds it for `stay` seconds, then waits for a click on `mask`
 * before fading it out. `Showing` runs the sequence as a coroutine and returns it, so a caller can
 * yield on it until the fade-out ends. The click handler registered in `Awake` only sets a flag,
 * and the sequence polls that flag every frame.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
    public class GuideDiagram : MonoBehaviour
    {
        public float fadeSpeed;
        public float stay;
        public GameObject mask;
        public UILabel closeTips;

        private UIPanel mPanel;

        private bool mTouched;

        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
            UIEventListener.Get(mask).onClick = OnTouched;
        }

        private void OnTouched(GameObject go)
        {
            mTouched = true;
        }

        public Coroutine Showing()
        {
            return StartCoroutine(InternalShowing());
        }

        private IEnumerator InternalShowing()
        {
            yield return StartCoroutine(Fade(1f));
            yield return new WaitForSeconds(stay);

            if (null != closeTips)
            {
                closeTips.gameObject.SetActive(true);
            }

            // Clearing the flag here drops any click made during the fade-in or the stay delay, so
            // only a click after the close tip appears ends the wait.
            mTouched = false;

            while (!mTouched)
            {
                yield return null;
            }

            if (null != closeTips)
            {
                closeTips.gameObject.SetActive(false);
            }

            yield return StartCoroutine(Fade(0f));
        }

        private IEnumerator Fade(float alpha)
        {
            // Each step closes a share of the remaining gap equal to unscaledDeltaTime *
            // fadeSpeed, so the alpha only nears the target and the 0.01 threshold ends the loop;
            // with fadeSpeed 5 and 0.02 s frames it goes 0, 0.1, 0.19, and so on. Unscaled time
            // keeps the fade running when timeScale is 0.
            while (Mathf.Abs(mPanel.alpha - alpha) > 0.01f)
            {
                mPanel.alpha = Mathf.Lerp(mPanel.alpha, alpha, Time.unscaledDeltaTime * fadeSpeed);
                yield return null;
            }
            mPanel.alpha = alpha;
        }
    }
}
