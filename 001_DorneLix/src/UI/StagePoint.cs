using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A stage marker on a MapView. The map asks each point whether it is visible and whether the
    /// step path has something new to show on it, and lets it refresh itself.
    /// </summary>
    public class StagePoint : MonoBehaviour
    {
        public virtual VisableState IsVisible()
        {
            return VisableState.Open;
        }

        /// <summary>
        /// The point has a change the step path pass should reveal.
        /// </summary>
        public virtual bool IsNeedShowOnStepPath()
        {
            return false;
        }

        /// <summary>
        /// The path leading to the point is animated before the point is revealed.
        /// </summary>
        public virtual bool IsNeedShowStepAnimation()
        {
            return false;
        }

        /// <summary>
        /// show_on_step: called by the step path pass, which plays the point's reveal.
        /// </summary>
        public virtual IEnumerator RefreshShow(bool show_on_step)
        {
            yield break;
        }
    }
}
