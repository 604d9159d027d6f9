/*
 * Drives a countdown label that hangs above a target through UIFollowTarget, and swaps it for a
 * timeout object when stopped. Setup binds the target and two heights. Start and Stop toggle
 * between the label and the timeout object and move the follow offset to the matching height.
 * UpdateTimer rewrites the mm:ss text only when the minute or second changes, and OnDespawned
 * resets everything for reuse.
 */
using DorneLix.Evteno;
using UnityEngine;
namespace DorneLix.UI
{
    [RequireComponent(typeof(UIFollowTarget))]
    public class FollowTimer : MonoBehaviour
    {
        /// <summary>
        /// 要显示倒计时的面板
        /// </summary>
        public UILabel timer;

        /// <summary>
        /// 将要超时的游戏物体
        /// </summary>
        public GameObject timeout;

        /// <summary>
        /// 计时器跟随对象
        /// </summary>
        [System.NonSerialized]
        public UIFollowTarget followTarget;

        private int mMin;
        private int mSec;
        private float mTimerHeight;
        private float mTimeoutHeight;

        private void Awake()
        {
            followTarget = GetComponent<UIFollowTarget>();
        }

        /// <summary>
        /// Returns to the timer-visible state with no target and the cached minute and second
        /// zeroed, ready for the next Setup.
        /// </summary>
        void OnDespawned()
        {
            timer.gameObject.SetActive(true);
            timeout.SetActive(false);
            followTarget.SetTarget(null, null, null);
            mMin = mSec = 0;
        }

        public void Setup(Transform target, float timerHeight, float timeoutHeight)
        {
            mTimerHeight = timerHeight;
            mTimeoutHeight = timeoutHeight;
            // The follow offset lifts the label timerHeight units above the target.
            followTarget.SetTarget(target, null, new Vector3(0, mTimerHeight, 0));
        }

        /// <summary>
        /// 更新计时器数据
        /// </summary>
        /// <param name="timeleft">Timeleft.</param>
        public void UpdateTimer(int timeleft)
        {
            // After Stop the label is inactive, so updates are ignored until Start.
            if (timer.gameObject.activeSelf)
            {
                int min, sec;
                Timeleft(timeleft,out min,out sec);
                if (min != mMin || sec != mSec)
                {
                    mMin = min;
                    mSec = sec;
                    UpdateLabel();
                }
            }
        }

        /// <summary>
        /// 开始显示倒计时
        /// </summary>
        public void Start()
        {
            timer.gameObject.SetActive(true);
            timeout.SetActive(false);
            // Keeps the current target and only changes the height.
            followTarget.SetTarget(followTarget.target, null, new Vector3(0, mTimerHeight, 0));
        }

        /// <summary>
        /// 停止显示倒计时
        /// </summary>
        public void Stop()
        {
            timer.gameObject.SetActive(false);
            timeout.SetActive(true);
            followTarget.SetTarget(followTarget.target, null, new Vector3(0, mTimeoutHeight, 0));
        }

        /// <summary>
        /// 计算剩余时间为几分几秒
        /// </summary>
        void Timeleft(int timeleft, out int min, out int sec)
        {
            // Integer division and remainder; for example, 125 seconds gives 2 min 5 sec.
            min = timeleft / 60;
            sec = timeleft % 60;
        }

        /// <summary>
        /// 更新计时器显示数值（00:00）
        /// </summary>
        void UpdateLabel()
        {
            // Pads both parts to two digits, so 2 min 5 sec shows "02:05".
            timer.text = string.Format("{0:00}:{1:00}", mMin, mSec);
        }
    }
}
