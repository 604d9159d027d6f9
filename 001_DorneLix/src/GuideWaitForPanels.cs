using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Panels a guide step waits for: the step goes on once all of them have closed or the
    /// timeout (milliseconds, as the guide table's other times; 0 = none) has passed.
    /// </summary>
    public class GuideWaitForPanels
    {
        private readonly HashSet<string> mPanels = new HashSet<string>();
        private float mDeadline = -1f;

        public bool allClosed
        {
            get { return mPanels.Count == 0; }
        }

        public bool timeout
        {
            get { return mDeadline >= 0f && Time.realtimeSinceStartup >= mDeadline; }
        }

        public void WaitFor(float timeoutMs, IEnumerable<string> panels)
        {
            Clear();
            if (panels != null)
            {
                foreach (string name in panels)
                {
                    if (!string.IsNullOrEmpty(name))
                    {
                        mPanels.Add(name);
                    }
                }
            }
            if (timeoutMs > 0f)
            {
                mDeadline = Time.realtimeSinceStartup + timeoutMs / 1000f;
            }
        }

        /// <summary>
        /// Called with the class name of every panel that hides.
        /// </summary>
        public void PanelClosed(string panelName)
        {
            mPanels.Remove(panelName);
        }

        public void Clear()
        {
            mPanels.Clear();
            mDeadline = -1f;
        }
    }
}
