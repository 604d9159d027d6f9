using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The pop-up telling that a line-up fate became active; a click on it closes it (the guide
    /// closes it too).
    /// </summary>
    public class LineUpFateActivePanel : Panel
    {
        public GameObject obj_close;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close != null ? obj_close : gameObject).onClick = delegate(GameObject go)
            {
                Show = false;
            };
        }
    }
}
