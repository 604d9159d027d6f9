/*
 * Shows a story dialog: a frame slides in, a 3D avatar model is loaded at an anchor, a character
 * panel slides in, and the message text fades in. It hides again when the frame is clicked or
 * after a real-time countdown. Coroutines coordinate through the shared frameIsFinished and
 * peopleIsFinished flags: the hide sequence waits for both before resetting positions and hiding
 * the panel. OpenByCoroutine is the entry point, and it does not finish until the panel has gone
 * invisible.
 */
using System.Collections;

namespace DorneLix.UI
{
    sealed class DemoStoryPanel : Panel
    {
        public UnityEngine.GameObject _end_btn;
        public TweenPosition frame;
        public TweenAlpha text;
        public UnityEngine.GameObject people1;
        public UnityEngine.Transform avatarAnchor1;
        public UILabel _text;
        public UILabel _name1;


        /// <summary>
        /// Both flags start true so Update's auto-hide check is not blocked before any tween has
        /// run. Each Play coroutine clears its flag while its tween runs and sets it again when the
        /// tween ends.
        /// </summary>
        bool frameIsFinished = true;
        bool peopleIsFinished = true;
        /// <summary>
        /// OnInvisible sets this flag and OpenByCoroutine loops on it, so it is the only signal
        /// that the story has closed.
        /// </summary>
        bool is_finished;
        /// <summary>
        /// Seconds left before the story hides itself; a negative value turns the countdown off.
        /// OpenByCoroutine sets it to 5 and HideStory sets it to -1, so the countdown fires at most
        /// once per opening.
        /// </summary>
        float auto_time = -1;

        string msg;
        int modelID;

        public DemoStoryPanel()
        {

        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(frame.gameObject).onClick = delegate(UnityEngine.GameObject go)
            {
                HideStory();
            };

            UIEventListener.Get(_end_btn.gameObject).onClick = delegate(UnityEngine.GameObject go)
            {
                OnEndClick();
            };
        }

        protected override void OnInvisible()
        {
            is_finished = true;
        }

        /// <summary>
        /// Puts the frame and the character back at their tween start positions so the next opening
        /// slides in from the same place.
        /// </summary>
        private void AllToBeginning()
        {
            frame.ResetToBeginning();
            people1.transform.localPosition = people1.GetComponent<TweenPosition>().from;
        }

        private IEnumerator PlayFrame(bool _in, float _delay)
        {
            // When hiding, the frame waits for the character to slide out first. HideStory clears
            // peopleIsFinished before starting this coroutine, so the wait lasts until PlayPeople
            // ends.
            if (!_in)
            {
                while (!peopleIsFinished)
                {
                    yield return null;
                }
            }

            frameIsFinished = false;

            frame.delay = _delay;
            frame.GetComponent<UISprite>().alpha = 1;

            if (_in)
            {
                frame.PlayForward();
            }
            else if (!_in)
            {
                frame.PlayReverse();
            }

            // A tween disables itself when it ends, so polling enabled detects completion. The
            // null check stops the loop if the frame has been destroyed.
            while (frame != null && frame.enabled)
            {
                yield return null;
            }

            frameIsFinished = true;
        }

        private IEnumerator PlayPeople(UnityEngine.GameObject people, bool _in, bool _out, bool _alpha, float _delay)
        {
            peopleIsFinished = false;

            TweenPosition postion = people.GetComponent<TweenPosition>();
            TweenAlpha alpha = _name1.GetComponent<TweenAlpha>();

            postion.delay = _delay;
            alpha.delay = _delay;

            if (_in)
            {
                postion.PlayForward();
            }

            if (_out)
            {
                postion.PlayReverse();
            }

            while (postion.enabled)
            {
                yield return null;
            }

            peopleIsFinished = true;
        }

        private IEnumerator PlayText(bool _alpha, float _delay, float _duration)
        {
            text.delay = _delay;
            text.duration = _duration;
            if (_alpha)
            {
                text.PlayForward();
            }
            else
            {
                text.PlayReverse();
            }
            // The frame's collider, switched off by OpenByCoroutine, becomes clickable one second
            // after the text tween starts, so an early tap cannot cut the intro short.
            yield return new UnityEngine.WaitForSeconds(1f);
            frame.GetComponent<UnityEngine.BoxCollider>().enabled = true;
        }

        /// <summary>
        /// Callers can yield on this coroutine to block until the story is dismissed. The collider
        /// is disabled before Show so the frame cannot be clicked during the intro.
        /// </summary>
        public IEnumerator OpenByCoroutine(int modelID, string str, string name)
        {
            auto_time = 5;
            this.is_finished = false;
            this.msg = str;
            _name1.text = name;
            this.modelID = modelID;
            _end_btn.gameObject.SetActive(true);
            frame.GetComponent<UnityEngine.BoxCollider>().enabled = false;
            this.Show = true;
            StartCoroutine(OnBeginPlay());

            while (!is_finished)
            {
                yield return null;
            }
        }

        private void OnEndClick()
        {
            AllToBeginning();
            this.Show = false;
        }

        private IEnumerator OnBeginPlay()
        {
            frameIsFinished = false;
            peopleIsFinished = false;
            // The frame tween runs while the avatar model loads. The character slide and the text
            // fade start only after CreateWait returns, each delayed by 0.25 s. RemoveByOwner
            // first clears any model this panel created earlier.
            StartCoroutine(PlayFrame(true, 0));
            UIManager.Instance.Avatar.RemoveByOwner(PanelObj, true);
            yield return StartCoroutine(AvatarModel.CreateWait(avatarAnchor1, PanelObj, modelID));
            StartCoroutine(PlayPeople(people1, true, false, true, 0.25f));
            this._text.text = msg;
            StartCoroutine(PlayText(true, 0.25f, 0.01f));
            yield return null;
        }

        private void HideStory()
        {
            // Both flags are cleared up front so that Update and PlayFrame's wait cannot see stale
            // true values. Resulting timeline: the text fades over 0.25 s, the character slides
            // out after 0.25 s, and the frame reverses 0.25 s after the slide ends.
            frameIsFinished = false;
            peopleIsFinished = false;
            auto_time = -1;

            StartCoroutine(PlayText(false, 0, 0.25f));
            StartCoroutine(PlayPeople(people1, false, true, false, 0.25f));
            StartCoroutine(PlayFrame(false, 0.25f));
            StartCoroutine(CheckHideFinished());
        }

        private IEnumerator CheckHideFinished()
        {
            while (!frameIsFinished || !peopleIsFinished)
            {
                yield return null;
            }
            OnEndClick();
        }

        void Update()
        {
            // Example: opened with 5, after five real seconds auto_time clamps to 0. If both
            // tweens are done it hides; otherwise it stays at 0 and the check repeats every frame.
            if (auto_time >= 0)
            {
                auto_time -= RealTime.deltaTime;
                auto_time = (auto_time < 0) ? 0 : auto_time;
                if (auto_time <= 0 && frameIsFinished && peopleIsFinished)
                {
                    HideStory();
                }
            }
        }
    }
}
