/*
 * Plays a guide dialogue as a series of lines, each with a portrait, a string-table key and a hold
 * time. The static `Play` fetches the panel asynchronously and opens it with the arguments; when
 * `autoClose` is set, it keeps yielding until the panel is hidden. `OnVisible` shows the first
 * line, and after each line's hold a close tip appears. A tap on the background, or a direct call
 * to `Next`, then advances to the next line, or fades the panel out once all lines are shown and
 * `autoClose` is set. `OnInvisible` stops the coroutines and resets the per-run state, so a later
 * `Play` starts clean.
 */
using UnityEngine;
using System;
using System.Collections;

namespace DorneLix.UI
{
    public class GuideNoticeDialogue : Panel
    {
        #region struct and enum
        [Serializable]
        public class Args
        {
            public Vector2 position;
            public Content[] contents;
            [NonSerialized] public Action<int> phaseCallback;
        }

        [Serializable]
        public class Content
        {
            public Portrait portrait;
            public string text;
            /// <summary>
            /// Seconds the line is held after it appears, before the close tip shows and the line
            /// can be advanced.
            /// </summary>
            public float stay;
        }

        public enum Portrait
        {
            Liya, FireBeard, None
        }
        #endregion

        #region extern
        #region public
        #region variable
        #endregion

        #region function
        public static IEnumerator Play(Args args, bool autoClose = true, Action<int> phaseCallback = null)
        {
            GuideNoticeDialogue panel = null;
            yield return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<GuideNoticeDialogue>(
                    p => { panel = (GuideNoticeDialogue)p; panel.Open(args, autoClose, phaseCallback); }));

            // With `autoClose` false, this returns as soon as the panel is opened, and the
            // dialogue stays up until `Close` is called.
            while (autoClose && panel.Show)
                yield return null;
        }

        /// <summary>
        /// Does nothing unless the panel is visible. If `immediate` is set, it hides at once;
        /// otherwise it fades out through `Closing` first.
        /// </summary>
        public static void Close(bool immediate = false)
        {
            if (UIManager.Instance.IsPanelVisible<GuideNoticeDialogue>())
            {
                GuideNoticeDialogue panel = UIManager.Instance.GetPanel<GuideNoticeDialogue>();
                if (immediate)
                {
                    panel.Show = false;
                }
                else
                {
                    panel.StartCoroutine(panel.Closing());
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region extern
        #region inspector_variable
        public UILabel label;
        public Transform frame;
        public TweenAlpha tweenAlphaLabel;
        public GameObject[] portraits;
        #endregion
        #region inspector_variable
        public GameObject background;
        public TweenAlpha tweenAlphaPanel;
        public UILabel closeTips;
        public TweenAlpha tweenCloseTips;
        #endregion

        #region private
        #region variable
        Content[] mContents;
        int mIndex = 0;
        /// <summary>
        /// Index of the portrait object currently shown, matched against the `Portrait` enum order
        /// (Liya 0, FireBeard 1, None 2). The `portraits` array therefore needs an entry for each
        /// enum value, and it starts from entry 0.
        /// </summary>
        int mpIndex = 0;

        bool mPlaying = false;

        bool mAutoClose = true;

        Action<int> mPhaseCallback;
        #endregion

        #region property
        public bool playing
        {
            get { return mPlaying; }
        }
        #endregion

        #region function
        /// <summary>
        /// Returns false and does nothing while a line is still fading or holding. Otherwise it
        /// starts the next line, or starts closing when all lines are shown and `autoClose` is set,
        /// and returns true. It also returns true past the last line without `autoClose`, where
        /// nothing happens.
        /// </summary>
        public bool Next()
        {
            if (mPlaying == false)
            {
                if (mIndex < mContents.Length)
                {
                    StartCoroutine(UpdateContent());
                }
                else if (mAutoClose)
                {
                    StartCoroutine(Closing());
                }
                return true;
            }

            return false;
        }
        #endregion
        #endregion

        #region protected
        protected override void OnEventSetup()
        {
            UIEventListener.Get(background).onClick = OnTouched;
        }

        protected override void OnVisible()
        {
            StartCoroutine(UpdateContent());
        }

        protected override void OnInvisible()
        {
            StopAllCoroutines();

            label.text = null;
            label.alpha = 1f;
            PanelObj.alpha = 0f;
            mContents = null;
            mPlaying = false;
            enableCloseTips = false;
            // The background is turned back on because `Open` or `UpdateContent` may have hidden
            // it during a run without `autoClose`.
            background.SetActive(true);
            mAutoClose = true;
            mPhaseCallback = null;
        }
        #endregion
        #endregion

        #region class_variable
        #endregion

        #region event_delegate_function
        void OnTouched(GameObject go)
        {
            Next();
        }
        #endregion

        #region class_function
        #region private
        void Open(Args a, bool autoClose, Action<int> phaseCallback)
        {
            mContents = a.contents;
            mIndex = 0;
            mAutoClose = autoClose;
            mPhaseCallback = phaseCallback;

            // Without `autoClose`, a dialogue of zero or one line hides the background from the
            // start so taps never reach `Next`. Longer dialogues hide it on their last line
            // instead.
            if (!mAutoClose && mContents.Length < 2)
            {
                background.SetActive(false);
            }

            frame.localPosition = a.position;

            Show = true;
        }

        /// <summary>
        /// The setter only acts while the background is active, so with a hidden background the tip
        /// is left unchanged. Turning it off also puts the tip's alpha back to 0.5 and rewinds its
        /// tween, so the next show starts from the beginning.
        /// </summary>
        bool enableCloseTips
        {
            get { return tweenCloseTips.gameObject.activeSelf; }
            set
            {
                if (background.activeSelf)
                {
                    tweenCloseTips.gameObject.SetActive(value);
                    if (!value)
                    {
                        closeTips.alpha = 0.5f;
                        tweenCloseTips.ResetToBeginning();
                    }
                }
            }
        }

        void SetPortrait(Portrait p)
        {
            // Only swaps objects when the portrait changes: the old one is deactivated before the
            // new index is stored and activated.
            if (mpIndex != (int)p)
            {
                portraits[mpIndex].SetActive(false);
                mpIndex = (int)p;
                portraits[mpIndex].SetActive(true);
            }
        }

        void SetContent(int index)
        {
            Content c = mContents[index];

            // Turns the two-character sequence backslash-n in the looked-up text into a real line
            // break.
            label.text = Table.StringTable.getValue(c.text).Replace("\\n", "\n");
        }

        IEnumerator UpdateContent()
        {
            if (mIndex < mContents.Length)
            {
                mPlaying = true;
                enableCloseTips = false;
                
                // On the last line of a run without `autoClose`, the background is hidden, so taps
                // stop advancing and the dialogue stays until `Close`.
                if (!mAutoClose && mIndex == mContents.Length - 1)
                {
                    background.SetActive(false);
                }

                if (mPhaseCallback != null)
                {
                    // Receives the zero-based index of the line about to show, before its portrait
                    // and text change.
                    mPhaseCallback(mIndex);
                }

                SetPortrait(mContents[mIndex].portrait);

                // The first line is set while the whole panel fades in. Later lines play the label
                // tween forward, wait its duration, swap the text, then play the tween in reverse,
                // so the swap happens at the tween's far end.
                if (mIndex == 0)
                {
                    tweenAlphaPanel.PlayForward();
                    SetContent(mIndex);
                }
                else
                {
                    tweenAlphaLabel.PlayForward();
                    yield return WaitForSeconds(tweenAlphaLabel.duration);

                    SetContent(mIndex);
                    tweenAlphaLabel.PlayReverse();
                }

                yield return WaitForSeconds(mContents[mIndex].stay);

                enableCloseTips = true;

                mPlaying = false;
                // The index moves on only after the hold. With 3 lines it reaches 3 after the
                // third hold, and the next `Next` then closes or does nothing.
                ++mIndex;
            }
        }

        /// <summary>
        /// Hiding the panel at the end triggers `OnInvisible`, which resets the state for the next
        /// run.
        /// </summary>
        IEnumerator Closing()
        {
            tweenAlphaPanel.PlayReverse();
            yield return WaitForSeconds(tweenAlphaPanel.duration);
            Show = false;
        }
        #endregion
        #endregion
    }
}
