/*
 * Runs a drop-down list built from the lists entries, in single-choice mode (ONLY) or multi-choice
 * mode (MANY). Start wires each entry's button with its list position as the click parameter,
 * hides all check marks and applies Default_index. After that, btn_click toggles the drop-down and
 * btn_box closes it. In ONLY mode a click records the position in now_index, copies the entry's
 * label onto lb_show_state_now, closes the list and reports the position through SelectOnlyDel. In
 * MANY mode a click flips the entry's Key in selected_indexs and reports it through SelectManyDel,
 * and the list stays open.
 */
using DorneLix.Locale;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class SelectPopupList : MonoBehaviour
    {
        public GameObject btn_click;                   //點擊物件
        public GameObject btn_box;
        public UILabel lb_show_state_now;              //目前UI顯示
        public GameObject obj_down;                    //下拉列表
        public List<CurrentList> lists;                //列表所有選項

        public GameObject obj_arrow_up;                //展開時 箭頭向上
        public GameObject obj_arrow_down;              //關閉時 箭頭向下

        public ChooseType type_;                       //型態選擇

        public delegate void SelectOnlyDelegate(int now_index);
        public SelectOnlyDelegate SelectOnlyDel;                    // 單選用

        public delegate void SelectManyDelegate(bool is_add, int key);
        public SelectManyDelegate SelectManyDel;                    // 複選用

        public delegate void OpenDelegate();
        public OpenDelegate OpenDel;                    // 開啟選單用

        [HideInInspector]
        public List<int> selected_indexs = new List<int>();                   // 複選用 target
        [HideInInspector]
        public int Default_index = -1;

        /// <summary>
        /// List position of the single choice. It starts at 0, so Key and Name read the first entry
        /// until Start applies Default_index or a click changes it.
        /// </summary>
        private int now_index = 0;

        // Key : list 裡的位置 , Value : 自訂的序號
        private Dictionary<int, int> select_dic = new Dictionary<int, int>();


        /// <summary>
        /// Returns the list position, while Key returns the Key stored on that entry.
        /// </summary>
        public int value
        {
            get { return now_index; }
        }

        public int Key
        {
            get { return lists[now_index].Key; }
        }

        public string Name
        {
            get { return lists[now_index].lb_name.text; }
        }

        /// <summary>
        /// Default_index is read only here, so it has to be set before Start runs. A value that
        /// matches no position leaves the label unchanged.
        /// </summary>
        void Start()
        {
            // 事件綁定
            for (int i = 0; i < lists.Count; i++)
            {
                UIEventListener name_listener = UIEventListener.Get(lists[i].btn_click_go);
                name_listener.onClick = SelectClick;
                name_listener.parameter = i;

                if (lists[i].obj_toggle != null)
                {
                    lists[i].obj_toggle.gameObject.SetActive(false);
                }
                if (Default_index >= 0)
                {
                    if (Default_index == i)
                    {
                        now_index = Default_index;
                        if (lists[i].obj_toggle != null)
                        {
                            lists[i].obj_toggle.gameObject.SetActive(true);
                        }
                        SetShowLabel(lists[i].lb_name);
                    }
                }
            }

            UIEventListener.Get(btn_click).onClick = OpenSelectClick;
            if (btn_box != null)
                UIEventListener.Get(btn_box).onClick = CloseSelectList;

            obj_arrow_down.SetActive(true);
            obj_arrow_up.SetActive(false);
            obj_down.SetActive(false);
        }

        /// <summary>
        /// Resets to the first entry regardless of Default_index and needs at least one entry. It
        /// invokes no delegate.
        /// </summary>
        public void Init()
        {
            // 初始化
            now_index = 0;
            SetShowLabel(lists[now_index].lb_name);
        }

        /// <summary>
        /// Clears the multi-choice keys and all check marks without calling SelectManyDel.
        /// </summary>
        public void ClearManySelect()
        {
            selected_indexs.Clear();
            for (int i = 0; i < lists.Count; ++i)
            {
                if (lists[i].obj_toggle != null)
                {
                    lists[i].obj_toggle.gameObject.SetActive(false);
                }
            }
        }

        #region event

        void SelectClick(GameObject go)
        {
            // The parameter is the list position stored in Start.
            int index = (int)UIEventListener.Get(go).parameter;

            if (type_ == ChooseType.ONLY)
            {
                for (int i = 0; i < lists.Count; i++)
                {
                    if (lists[i].obj_toggle != null)
                    {
                        lists[i].obj_toggle.gameObject.SetActive(false);
                    }
                }

                if (lists[index].obj_toggle != null)
                {
                    lists[index].obj_toggle.SetActive(true);
                }

                now_index = index;
                UILabel click_label = lists[index].lb_name;
                SetShowLabel(click_label);

                obj_down.gameObject.SetActive(false);
                obj_arrow_up.SetActive(false);
                obj_arrow_down.SetActive(true);


                if (SelectOnlyDel != null)
                {
                    SelectOnlyDel.Invoke(now_index);
                }
            }
            else if (type_ == ChooseType.MANY)
            {
                // The check mark flips on its own active state, while Key membership is checked
                // separately. The two stay in step only while nothing else changes one of them.
                if (lists[index].obj_toggle != null)
                {
                    lists[index].obj_toggle.SetActive(!lists[index].obj_toggle.activeSelf);
                }

                if (selected_indexs.Contains(lists[index].Key))
                {
                    selected_indexs.Remove(lists[index].Key);

                    if (SelectManyDel != null)
                    {
                        SelectManyDel.Invoke(false, lists[index].Key);
                    }
                }
                else
                {
                    selected_indexs.Add(lists[index].Key);

                    if (SelectManyDel != null)
                    {
                        SelectManyDel.Invoke(true, lists[index].Key);
                    }
                }
            }


        }

        void CloseSelectList(GameObject go)
        {
            obj_down.gameObject.SetActive(false);
            obj_arrow_down.gameObject.SetActive(true);
            obj_arrow_up.gameObject.SetActive(false);
        }

        /// <summary>
        /// The arrows are set after the toggle, so they read the new open state: an open list shows
        /// the up arrow.
        /// </summary>
        void OpenSelectClick(GameObject go)
        {
            obj_down.gameObject.SetActive(!obj_down.gameObject.activeSelf);
            obj_arrow_down.gameObject.SetActive(!obj_down.gameObject.activeSelf);
            obj_arrow_up.gameObject.SetActive(obj_down.gameObject.activeSelf);

            // In ONLY mode the check marks are rebuilt from now_index on every open, so only the
            // current choice is marked.
            if (type_ == ChooseType.ONLY)
            {
                for (int i = 0; i < lists.Count; i++)
                {
                    if (lists[i].obj_toggle != null)
                    {
                        lists[i].obj_toggle.gameObject.SetActive(false);
                    }
                }

                if (lists[now_index].obj_toggle != null)
                {
                    lists[now_index].obj_toggle.SetActive(true);
                }
            }

            if (OpenDel != null)
            {
                OpenDel.Invoke();
            }
        }

        #endregion



        /// <summary>
        /// Copies text and colour. Only the Outline8 and None effect styles are applied, so any
        /// other style leaves the previous style of lb_show_state_now in place.
        /// </summary>
        void SetShowLabel(UILabel click_label)
        {
            string text = click_label.text;
            Color label_color = click_label.color;
            Color label_effect_color = click_label.effectColor;
            UILabel.Effect label_effect = click_label.effectStyle;

            lb_show_state_now.text = text;
            lb_show_state_now.color = label_color;

            if (label_effect == UILabel.Effect.Outline8)
            {
                lb_show_state_now.effectStyle = UILabel.Effect.Outline8;
                lb_show_state_now.effectColor = label_effect_color;
            }
            else if (label_effect == UILabel.Effect.None)
            {
                lb_show_state_now.effectStyle = UILabel.Effect.None;
            }
        }


        [Serializable]
        public class CurrentList
        {
            public UILabel lb_name;
            public GameObject obj_toggle;
            public GameObject btn_click_go;

            /// <summary>
            /// Caller-defined id reported in MANY mode; it stays -1 unless set in the Inspector.
            /// </summary>
            public int Key = -1;
        }

        public enum ChooseType
        {
            ONLY,
            MANY,
        }



    }
}
