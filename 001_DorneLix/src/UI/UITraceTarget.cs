/*
 * Keeps a tracked icon on screen: each LateUpdate it maps its world position to viewport
 * coordinates and, on each axis that falls outside 0 to 1, moves its local position back by the
 * overflow times the UIRoot design size plus the icon size.
 */
using UnityEngine;

namespace DorneLix.UI {
    public class UITraceTarget : MonoBehaviour {
        //---------------------------------------------------------------------------
        /// <summary>
        /// 图标的大小。调整图标避免过与屏幕边缘相交
        /// </summary>
        public Vector2 size;
        private Vector2 m_screenSize;
        //---------------------------------------------------------------------------
        private void Awake() {
            // The design size is read once; later changes to manualWidth or manualHeight are not
            // picked up.
            m_screenSize = new Vector2(UIManager.Instance.UIRoot.manualWidth, UIManager.Instance.UIRoot.manualHeight);
        }
        //---------------------------------------------------------------------------
        private void LateUpdate() {
            Camera cam = UICamera.mainCamera;
            if (null != cam) {
                Vector3 npos = cam.WorldToViewportPoint(transform.position);
                Vector3 tpos = transform.localPosition;
                tpos.x = Adjust(tpos.x, npos.x, m_screenSize.x, size.x);
                tpos.y = Adjust(tpos.y, npos.y, m_screenSize.y, size.y);

                transform.localPosition = tpos;
            }
        }
        //----------------------------------------------------------------------------
        private float Adjust(float k, float v, float s, float o) {
            if (v > 1) {
                // Example: k 500, v 1.1, s 1280, o 40 gives 500 - 0.1*1280 - 40 = 332.
                return k - (v - 1) * s - o;
            }

            if (v < 0) {
                return k + (0 - v) * s + o;
            }

            // Inside the viewport the position is left as it is.
            return k;
        }
    } // UITraceTarget
} // namespace DorneLix.UI
