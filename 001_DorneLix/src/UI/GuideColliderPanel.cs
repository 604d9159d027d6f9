/*
 * Provides static helpers that show and close a panel with no behaviour of its own, loading it
 * asynchronously through UIManager.
 */
using UnityEngine;

namespace DorneLix.UI
{
    sealed class GuideColliderPanel : Panel
    {
        public GuideColliderPanel()
        {

        }

        protected override void OnEventSetup()
        {
        }

        /// <summary>
        /// Returns the coroutine so a caller can yield until the panel is loaded and shown.
        /// </summary>
        public static Coroutine Open()
        {
            return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<GuideColliderPanel>(
                p =>
                {
                    p.Show = true;
                }, false));
        }

        public static void Close()
        {
            UIManager.Instance.ClosePanel<GuideColliderPanel>();
        }
    }
}
