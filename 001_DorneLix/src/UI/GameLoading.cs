/*
 * Drives the single-player loading screen, whose handlers stay subscribed to three global game
 * events only while the object is enabled. Percent events pass straight through to a FakePercent,
 * which is ticked every frame. Download events show, reset and fill a file-download progress bar
 * from the running DownloadFileGroup. A timer that restarts on each enable reveals a slow-network
 * bubble once the screen has stayed up for `timeout` seconds.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public sealed class GameLoading : MonoBehaviour
    {
        // ---------------------------------------------------------------------
        // Fields
        // ---------------------------------------------------------------------

        public FakeProgress loading_progress;
        public FakePercent loading_percent;
        /// <summary>
        /// Seconds of continuous activity before slow_network_bubble is shown.
        /// </summary>
        public float timeout;
        public GameObject slow_network_bubble;

        // ---------------------------------------------------------------------
        // Private Fields
        // ---------------------------------------------------------------------

        private float mTimer;

        // ---------------------------------------------------------------------
        // Functions
        // ---------------------------------------------------------------------

        void OnEnable()
        {
            // The subscriptions here pair with the unsubscriptions in OnDisable, so the handlers
            // only run while this screen is on.
            DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kSetLoadingPercent, OnSetLoadingPercent);
			DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kUpdateLoadingPercent, OnUpdateLoadingPercent);
            DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kShowDownload,ShowLoading);

            loading_progress.gameObject.SetActive(false);
        }

        void OnDisable()
        {
            mTimer = 0f;

            if (slow_network_bubble != null)
            {
                slow_network_bubble.SetActive(false);
            }

            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kSetLoadingPercent, OnSetLoadingPercent);
            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kUpdateLoadingPercent, OnUpdateLoadingPercent);
            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kShowDownload, ShowLoading);
        }

        void Update()
        {
            // The timer accumulates before the comparison, so with timeout = 3 the bubble appears
            // on the first frame where the total reaches 3 s. It then stays on until OnDisable.
            if ((mTimer += Time.deltaTime) >= timeout)
            {
                slow_network_bubble.SetActive(true);
            }

            loading_percent.CUpdate();
        }

        /// <summary>
        /// Expects p[0] to be a boxed float. Unboxing a boxed double or int with this cast throws
        /// InvalidCastException.
        /// </summary>
        void OnSetLoadingPercent(int e, object[] p)
        {
            float init = (float)p[0];
            loading_percent.SetValue(init);
        }

        /// <summary>
        /// p[0] is the increment and p[1] the cap, both boxed floats; FakePercent.UpdateValue
        /// decides how they combine.
        /// </summary>
        void OnUpdateLoadingPercent(int e, object[] p)
        {
            float inc = (float)p[0];
            float max = (float)p[1];
            loading_percent.UpdateValue(inc, max);
        }
        
        /// <summary>
        ///  boolean?,DownloadFileGroup
        /// </summary>
        void ShowLoading(int e, object[] p)
        {
            bool bShow = (bool)p[0];
            object downloadGroup = p[1];

            if (null != downloadGroup)
            {
                DownloadManager.DownloadFileGroup group = (DownloadManager.DownloadFileGroup)downloadGroup;
                DorneLix.Util.DownloadBase worker = group.GetFirstRunningWorker();
                if (null == worker)
                {
                    loading_progress.Reset();
                    return;
                }

                // Acts only when visibility changes: showing activates the bar, and hiding goes
                // through Reset rather than SetActive(false).
                if (loading_progress.gameObject.activeSelf != bShow)
                {
                    if (bShow)
                    {
                        loading_progress.gameObject.SetActive(bShow);
                    }
                    else
                    {
                        loading_progress.Reset();
                    }
                }

                loading_progress.fileName = worker.downloadFileName;

                // allSize is the amount already downloaded and downloadSize the total. With 30 of
                // 120 the bar value becomes 0.25.
                float allSize = group.AlreadyDownloadSize();
                float downloadSize = group.TotalDownloadSize();
                // A total of zero or less would make the division meaningless, so the bar is shown
                // as full.
                if (downloadSize <= 0)
                {
                    loading_progress.value = 1f;
                }
                else
                {
                    float value =  allSize / downloadSize;
                    loading_progress.value = value;
                }
            }
            else
            {
                if (loading_progress.gameObject.activeSelf)
                {
                    loading_progress.Reset();
                }
            }
        }

    }
}
