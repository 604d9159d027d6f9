/*
 * Popup toggle button. Selecting plays its scale tween forward, sets the toggle and moves the box
 * collider centre 500 units down; deselecting reverses both and restores the centre.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class PopueButton : MonoBehaviour
    {
        public TweenScale scale;
        public UIToggle toggle;

        // Use this for initialization
        private void Awake()
        {
            // Starts deselected; assigning onSelect replaces any earlier handler.
            toggle.value = false;
            UIEventListener.Get(this.gameObject).onSelect = this.Select;
        }

        private void Select(GameObject go, bool select)
        {
            if (select)
            {
                scale.PlayForward();
                toggle.value = true;
                //将收集点移除箱子
                GetComponent<BoxCollider>().center = new Vector3(0, -500, 0);
            }
            else
            {
                scale.PlayReverse();
                toggle.value = false;
                //将收集点还原
                GetComponent<BoxCollider>().center = new Vector3(0, 0, 0);
            }
        }
    }
}
