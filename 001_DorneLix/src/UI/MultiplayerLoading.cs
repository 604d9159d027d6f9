/*
 * Multiplayer loading screen that builds one frame per battle player through
 * MultiplayerLoadingManager on enable and clears them on disable. Loading-percent events carry an
 * optional player guid, defaulting to the local NetworkManager guid, and are routed to that
 * player's frame. Download events drive a shared file progress bar the same way as the
 * single-player loader.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public sealed class MultiplayerLoading : MonoBehaviour
    {
        public MultiplayerLoadingManager manager;
        public FakeProgress fakePropress = null;
		// ---------------------------------------------------------------------
		// Functions
		// ---------------------------------------------------------------------

		void OnEnable()
		{
            // Frames are built before subscribing, so percent events arriving from now on can find
            // their teammate.
            manager.Init();
            DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kSetLoadingPercent, OnSetPercent);
            DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kUpdateLoadingPercent, OnUpdatePercent);
            DorneLix.Evteno.GameEvent.Subscribe(DorneLix.Evteno.EventID.kShowDownload, ShowLoading);
            fakePropress.gameObject.SetActive(false);
		}

		void OnDisable()
		{
            manager.Clear();
            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kSetLoadingPercent, OnSetPercent);
            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kUpdateLoadingPercent, OnUpdatePercent);
            DorneLix.Evteno.GameEvent.Unsubscribe(DorneLix.Evteno.EventID.kShowDownload, ShowLoading);
		}

        private void OnSetPercent(int e, object[] p)
        {
            float init = (float)p[0];
            // The guid is optional: a one-element payload targets the local player. A supplied
            // guid must be boxed as ulong or the unboxing cast throws, and an unknown guid is
            // silently ignored.
            ulong guid = (p.Length > 1 ? (ulong)p[1] : DorneLix.Network.NetworkManager.Instance.Guid);
            PlayerLoadingFrame frame = manager.GetTeammate(guid);
            if (null != frame)
            {
                frame.SetPercent(init);
            }
        }
        private void OnUpdatePercent(int e, object[] p)
        {
            float inc = (float)p[0];
            float max = (float)p[1];
            // The same as OnSetPercent, but the guid is the optional third element after increment
            // and cap.
            ulong guid = (p.Length > 2 ? (ulong)p[2] : DorneLix.Network.NetworkManager.Instance.Guid);
            PlayerLoadingFrame frame = manager.GetTeammate(guid);
            if (null != frame)
            {
                frame.UpdatePercent(inc, max);
            }
        }

        void Update()
        {
            manager.CUpdate();
        }


        /// <summary>
        /// p[0] is the requested visibility and p[1] a DownloadFileGroup or null. Visibility is
        /// applied only on change, and the value is downloaded/total, or 1 when the total is zero
        /// or less.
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
                    fakePropress.Reset();
                    return;
                }

                if (fakePropress.gameObject.activeSelf != bShow)
                {
                    if (bShow)
                    {
                        fakePropress.gameObject.SetActive(bShow);
                    }
                    else
                    {
                        fakePropress.Reset();
                    }
                }
                fakePropress.fileName = worker.downloadFileName;

                float allSize = group.AlreadyDownloadSize();
                float downloadSize = group.TotalDownloadSize();
                if (downloadSize <= 0)
                {
                    fakePropress.value = 1f;
                }
                else
                {
                    float value = allSize / downloadSize;
                    fakePropress.value = value;
                }
            }
            else
            {
                if (fakePropress.gameObject.activeSelf)
                {
                    fakePropress.Reset();
                }
            }
        }
    }
}
