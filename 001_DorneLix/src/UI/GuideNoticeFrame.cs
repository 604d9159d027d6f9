/*
 * Shows one guide notice that stays until a duration runs out or `Close` is called. The static
 * `Open` reuses the existing panel or gets one asynchronously, then `Run` shows it and restarts
 * the display coroutine, so a new message replaces the current one. `Close` only sets the
 * interrupt flag, which the coroutine checks every frame before it fades the panel out and hides
 * it. `OnInvisible` then clears the label and the flag.
 */
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuideNoticeFrame : Panel
    {
        #region extern
        #region public
        #region variable
        #endregion

        #region function
        /// <summary>
        /// A negative duration, the default of -1, means no time limit: the notice stays until
        /// `Close` is called.
        /// </summary>
        public static void Open(string content, float duration = -1f)
        {
            if (UIManager.Instance.IsPanelExist<GuideNoticeFrame>())
            {
                GuideNoticeFrame panel = UIManager.Instance.GetPanel<GuideNoticeFrame>();
                panel.Run(content, duration);
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideNoticeFrame>(
                    p => { GuideNoticeFrame panel = (GuideNoticeFrame)p; panel.Run(content, duration); }));
            }
        }

        public static void Close()
        {
            if (UIManager.Instance.IsPanelVisible<GuideNoticeFrame>())
            {
                GuideNoticeFrame panel = UIManager.Instance.GetPanel<GuideNoticeFrame>();
                // Does not hide anything itself; the running `Showing` loop sees the flag on its
                // next frame and starts the fade-out.
                panel.interrupt = true;
            }
        }
        #endregion
        #endregion
        #endregion

        #region extren
        #region inspector_variable
        public UILabel label;
        public TweenAlpha panelAlpha;
        public TweenAlpha labelAlpha;
        #endregion

        #region protected
        #region function
        protected override void OnEventSetup()
        {
        }

        protected override void OnInvisible()
        {
            PanelObj.alpha = 0f;
            label.alpha = 1f;
            label.text = null;
            interrupt = false;
        }
        #endregion
        #endregion

        #region private
        #region property
        string text
        {
            set { label.text = Table.StringTable.getValue(value).Replace("\\n", "\n"); }
        }

        bool interrupt
        {
            get;
            set;
        }
        #endregion

        #region function
        /// <summary>
        /// The panel fade-in always plays, which also turns back a fade-out still running. Restarting
        /// the coroutine cancels the previous message's timer and fade-out.
        /// </summary>
        void Run(string content, float duration)
        {
            if (!Show)
            {
                Show = true;
            }
            panelAlpha.PlayForward();
            // Cleared so that a `Close` aimed at the earlier message does not end this one at
            // once.
            interrupt = false;

            StopAllCoroutines();
            StartCoroutine(Showing(content, duration));
        }

        IEnumerator Showing(string content, float duration)
        {
            if (label.text != null)
            {
                // When text is already showing, the label tween plays forward, the new text is set
                // at its end, and the tween is reversed.
                labelAlpha.PlayForward();
                yield return WaitForSeconds(labelAlpha.duration);

                this.text = content;
                labelAlpha.PlayReverse();
            }

            // Counts unscaled time, so a paused timeScale does not stall it. With duration 3 the
            // loop ends after about 3 s of real time; with a negative duration only `interrupt`
            // ends it.
            for (float timer = 0f; !interrupt && (duration < 0f || timer < duration); timer += Time.unscaledDeltaTime)
            {
                yield return null;
            }

            // Hiding after the fade runs `OnInvisible`, which clears the label and the interrupt
            // flag.
            panelAlpha.PlayReverse();
            yield return WaitForSeconds(panelAlpha.duration);
            Show = false;
        }
        #endregion
        #endregion
        #endregion
    }
}
