/*
 * Turns the demo battle's touch-hint objects on and off. The free-movement and two-finger hints
 * keep their wanted state in fields, so a value set before setup is applied again by OnEventSetup,
 * which also hides the other three hints. Each Show method makes the panel visible before it
 * switches its hint on.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Touch hints of the demo battle: the free-movement hint, the two-finger hint, the "move on"
    /// arrow, and the walk or attack hint with its blinking tip.
    /// </summary>
    public class TouchGuidePanel : Panel
    {
        public GameObject freeGuide;
        public GameObject twoFingerGuide;
        public GameObject moveOn;
        public GameObject walkTip;
        public GameObject attackTip;

        /// <summary>
        /// Backing state for the two hint properties, which OnEventSetup reads again.
        /// </summary>
        private bool mShowFreeGuide;
        private bool mShowTwoFingerGuide;

        public bool showFreeGuide
        {
            get { return mShowFreeGuide; }
            set
            {
                mShowFreeGuide = value;
                SetActive(freeGuide, value);
            }
        }

        public bool showTwoFingerGuide
        {
            get { return mShowTwoFingerGuide; }
            set
            {
                mShowTwoFingerGuide = value;
                SetActive(twoFingerGuide, value);
            }
        }

        protected override void OnEventSetup()
        {
            SetActive(freeGuide, mShowFreeGuide);
            SetActive(twoFingerGuide, mShowTwoFingerGuide);
            SetActive(moveOn, false);
            SetActive(walkTip, false);
            SetActive(attackTip, false);
        }

        public void ShowMoveOn()
        {
            Show = true;
            SetActive(moveOn, true);
        }

        /// <summary>
        /// The walk and attack tips exclude each other: turning one on turns the other off.
        /// </summary>
        public void ShowWalkWithTip()
        {
            Show = true;
            SetActive(attackTip, false);
            SetActive(walkTip, true);
        }

        public void ShowAttackWithTip()
        {
            Show = true;
            SetActive(walkTip, false);
            SetActive(attackTip, true);
        }

        /// <summary>
        /// Unassigned references are skipped instead of throwing.
        /// </summary>
        private static void SetActive(GameObject go, bool active)
        {
            if (go != null)
            {
                go.SetActive(active);
            }
        }
    }
}
