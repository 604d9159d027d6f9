/*
 * Shows startup progress, status text, version, warnings and popups on a loading panel, driven
 * only by GameEvent messages. Awake subscribes six handlers and OnDestroy removes the same six, so
 * the subscriptions end when CLOSE_INIT_PANEL destroys the object. Progress arrives as a float
 * fraction, is stored as whole ten-thousandths and is eased toward in Update. Log lines pile up in
 * a StringBuilder shown in a debug scroll pane, which starts hidden and is toggled by clicking the
 * logo. Each handler casts its object[] payload by position, so senders must pass the expected
 * types in that order.
 */
using UnityEngine;
using System.Text;
using DorneLix.Network;
using DorneLix.Evteno;

namespace DorneLix.Init
{
    /// <summary>
    /// 这里禁止插入各种各样需要管理的对象
    /// 仅允许做简单的UI显示和事件分发
    /// </summary>
    public class InitGamePanel : MonoBehaviour
    {
        public GameObject logo;
        public UISlider progress;
        public UILabel status;
        public UILabel warn;
        public UILabel version;
        public InitGamePopup popupWin;
        public UIScrollView debugPane;
        public UILabel debugLogging;

        /// <summary>
        /// Grows for the panel's whole life, and the full text is reassigned to the label on every
        /// logged line.
        /// </summary>
        private StringBuilder mLog = new StringBuilder();
        private UIPanel mPanel;
        /// <summary>
        /// Progress in ten-thousandths, from 0 to 10000; while it stays 0 the bar is never
        /// activated.
        /// </summary>
        private int mValue;
        /// <summary>
        /// Base height of the debug pane, used when the pane is shifted up to keep the newest log
        /// line in view.
        /// </summary>
        private float mInitDebugPaneY;

        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
            GameEvent.Subscribe(GameEvt.INIT_PROGRESS, UpdateInitProgress);
            GameEvent.Subscribe(GameEvt.INIT_GAME_VERSION, UpdateGameVersion);
            GameEvent.Subscribe(GameEvt.INIT_STATUS, UpdateInitStatus);
            GameEvent.Subscribe(GameEvt.INIT_POPUP, OnInitPopup);
            GameEvent.Subscribe(GameEvt.CLOSE_INIT_PANEL, OnCloseInitPanel);
            GameEvent.Subscribe(GameEvt.INIT_WARN, OnInitWarn);
            // Read here, before any log line has moved the pane.
            mInitDebugPaneY = debugPane.transform.localPosition.y;
            UIEventListener.Get(logo).onClick = (go) =>
            {
                debugPane.gameObject.SetActive(!debugPane.gameObject.activeSelf);
            };
        }

        private void Start()
        {
            // Runs after Awake, so the pane always starts hidden and only the logo click shows it.
            debugPane.gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvt.INIT_PROGRESS, UpdateInitProgress);
            GameEvent.Unsubscribe(GameEvt.INIT_GAME_VERSION, UpdateGameVersion);
            GameEvent.Unsubscribe(GameEvt.INIT_STATUS, UpdateInitStatus);
            GameEvent.Unsubscribe(GameEvt.INIT_POPUP, OnInitPopup);
            GameEvent.Unsubscribe(GameEvt.CLOSE_INIT_PANEL, OnCloseInitPanel);
            GameEvent.Unsubscribe(GameEvt.INIT_WARN, OnInitWarn);
        }

        private void Update()
        {
            if (mValue > 0)
            {
                progress.gameObject.SetActive(true);
                // Eases the bar toward the target at a rate of deltaTime*15; at 60 fps that closes
                // about a quarter of the remaining gap each frame, and Lerp clamps the factor so a
                // long frame snaps the bar straight to the target.
                progress.value = Mathf.Lerp(progress.value, mValue / 10000.0f, Time.deltaTime * 15);
            }
        }

        void UpdateInitStatus(int e, object[] p)
        {
            // p[0] is the status line and p[1] a log line; a null or empty entry leaves that part
            // untouched.
            string status = (string)p[0];
            string logging = (string)p[1];
            if (!string.IsNullOrEmpty(status))
            {
                this.status.text = status;
            }
            if (!string.IsNullOrEmpty(logging))
            {
                mLog.Append(logging).Append('\n');
                debugLogging.text = mLog.ToString();

                float panelHeight = debugPane.panel.baseClipRegion.w;
                // When the label outgrows the clip region, the clip offset moves down by the
                // overflow and the pane moves up by the same amount. For example, clip height 300
                // and label height 420 give an offset of -120 and a pane y of the base plus 120,
                // which keeps the last line visible.
                if (debugLogging.height > panelHeight)
                {
                    float addingHeight = debugLogging.height - panelHeight;

                    debugPane.panel.clipOffset = new Vector2(0.0f, -addingHeight);
                    debugPane.transform.localPosition = new Vector3(0f, mInitDebugPaneY + addingHeight, 0.0f);
                }
            }
        }

        void UpdateInitProgress(int e, object[] p)
        {
            // p[0] must be a boxed float or the unboxing cast throws; 0.37 becomes 3700, and the
            // clamp keeps values above 1 or below 0 inside 0..10000.
            int ip = (int)((float)p[0] * 10000);
            mValue = Mathf.Clamp(ip, 0, 10000);
        }

        void UpdateGameVersion(int e, object[] p)
        {
            version.text = (string)p[0];
        }

        void OnInitPopup(int e, object[] p)
        {
            string title = (string)p[0];
            string main = (string)p[1];
            string sub = (string)p[2];
            string tiny = (string)p[3];
            // Payload order is title, main, sub, tiny, then the button list.
            System.Collections.Generic.List<InitGamePopup.BtnSetup> btnSetups = (System.Collections.Generic.List<InitGamePopup.BtnSetup>)p[4];
            popupWin.Open(title, main, sub, tiny, btnSetups);
        }

        void OnCloseInitPanel(int e, object[] p)
        {
            // Destroying the object triggers OnDestroy, which removes all six subscriptions.
            Object.Destroy(gameObject);
        }

        void OnInitWarn(int e, object[] p)
        {
            // p[1] is read only when showing; hiding keeps the old text.
            bool isShow = (bool)p[0];
            if (isShow)
            {
                string text = (string)p[1];
                warn.text = text;
            }
            warn.gameObject.SetActive(isShow);
        }

    }
}
