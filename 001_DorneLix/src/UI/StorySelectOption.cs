using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One choice of a story step: shows the choice's text and, when clicked, reports the id of
    /// the step it leads to through onSelectClick.
    /// </summary>
    public class StorySelectOption : MonoBehaviour
    {
        public delegate void SelectDelegate(int id);

        public UILabel lb_content;
        public SelectDelegate onSelectClick;

        private StorySelectInfo info;

        public void BindData(StorySelectInfo data)
        {
            info = data;
            lb_content.text = data.content;
            UIEventListener.Get(gameObject).onClick = OnClick;
        }

        void OnClick(GameObject go)
        {
            if (onSelectClick != null && info != null)
                onSelectClick(info.next_step_id);
        }
    }
}
