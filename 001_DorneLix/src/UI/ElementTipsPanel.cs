/*
 * Shows a tips panel through Open and hides it when obj_close is clicked.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    sealed class ElementTipsPanel : Panel
    {
        public GameObject obj_close;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = a => Show = false;
        }
        public void Open()
        {
            Show = true;
        }
    }
}
