using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    /// <summary>
    /// Builds the buttons of a popup list (Prefabs_UI/Common/create_popup_list_*): one button per
    /// name, copied from the first button when more are needed, laid out by btnGrid over a
    /// background sized to the number of buttons shown.
    /// </summary>
    public class CreatePopupList : MonoBehaviour
    {
        public List<ToggleBtnTab> btns;
        public UIGrid btnGrid;
        public UIWidget bg;

        public void SetBtns(List<string> names)
        {
            for (int i = btns.Count; i < names.Count; i++)
            {
                GameObject go = NGUITools.AddChild(btnGrid.gameObject, btns[0].gameObject);
                btns.Add(go.GetComponent<ToggleBtnTab>());
            }
            for (int i = 0; i < btns.Count; i++)
            {
                bool used = i < names.Count;
                btns[i].gameObject.SetActive(used);
                if (used)
                    btns[i].script_bg_name.text = names[i];
            }
            btnGrid.repositionNow = true;
            btnGrid.Reposition();
            SetBg(names.Count);
        }

        /// <summary>
        /// The background covers count rows of the grid.
        /// </summary>
        public void SetBg(int count)
        {
            if (bg != null)
                bg.height = Mathf.RoundToInt(btnGrid.cellHeight * count);
        }
    }
}
