/*
 * Ties a UI hotspot to a building in the main scene. On enable it finds the child at path under
 * MainSceneObjects, makes it the follow target, and enables the collider only if the child was
 * found. Clicks pass that object to MainPanel.OnClickBuilding.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class MainEntry : MonoBehaviour
    {
        public string path;
        private UIFollowTarget mFollowTarget;
        private BoxCollider mBoxCollider;
        private Transform mainSceneObjects { get { return (null != MainSceneObjects.Instance) ? MainSceneObjects.Instance.transform : null; } }

        void Awake()
        {
            mFollowTarget = GetComponent<UIFollowTarget>();
            mBoxCollider = GetComponent<BoxCollider>();
        }

        void OnEnable()
        {
            if (null != mainSceneObjects)
            {
                mFollowTarget.target = mainSceneObjects.Find(path);
            }

            // Runs even without MainSceneObjects, in which case any earlier target stays in place
            // and decides the collider.
            mBoxCollider.enabled = null != mFollowTarget.target;
        }
        void OnPress(bool press) { }
        void OnClick()
        {
            MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
            if (null != panel && null != mFollowTarget.target)
            { panel.OnClickBuilding(mFollowTarget.target.gameObject); }
        }
    }
}
