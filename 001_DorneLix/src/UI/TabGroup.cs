/*
 * Groups NGUI UIToggle tabs so that only one is on at a time. The constructor takes a fresh group
 * number from Panel.GenTabGroupValue, and AddTab puts each Tab into that group. Lookups then go by
 * list index or by the caller's id, and selection queries scan for the first tab whose toggle is
 * on.
 */
using System.Collections.Generic;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.UI
{

    class TabGroup
    {
        /// <summary>
        /// Wraps one toggle object with a caller-chosen id; ids are not checked for uniqueness.
        /// </summary>
        public class Tab
        {
            GameObject obj_;
            UIToggle toggle_;
            public int id;

            /// <summary>
            /// Builds the tab from a prefab under root, sets its first child label to text, and
            /// adds click to the object's existing click handlers.
            /// </summary>
            public Tab(Transform root, GameObject prefab, string ui, string text, UIEventListener.VoidDelegate click, int id)
            {
                obj_ = UICommon.InstantiatePrefabToHolder(root, prefab, ui);
                toggle_ = obj_.GetComponent<UIToggle>();
                toggle_.GetComponentInChildren<UILabel>().text = text;
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }

            public Tab(GameObject prefab, Transform parent, string text, UIEventListener.VoidDelegate click, int id)
            {
                obj_ = UICommon.InstantiatePrefabToHolder(prefab, parent);
                toggle_ = obj_.GetComponent<UIToggle>();
                toggle_.GetComponentInChildren<UILabel>().text = text;
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }

            /// <summary>
            /// Wraps an existing object with no label change and no click handler.
            /// </summary>
            public Tab(GameObject obj, int id)
            {
                obj_ = obj;
                toggle_ = obj_.GetComponent<UIToggle>();
                this.id = id;
            }

            public Tab(GameObject obj, UIEventListener.VoidDelegate click, int id)
            {
                obj_ = obj;
                toggle_ = obj_.GetComponent<UIToggle>();
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }
            public void SetGroup(int group)
            {
                toggle_.group = group;
            }

            public bool IsSelected()
            {
                return toggle_.value;
            }
            public void Select()
            {
                toggle_.value = true;
            }
            public void NotSelect()
            {
                toggle_.value = false;
            }
            public GameObject GetObject()
            {
                return obj_;
            }
        }
        int group_;
        List<Tab> tab_;

        public TabGroup()
        {
            group_ = Panel.GenTabGroupValue();
            tab_ = new List<Tab>();
        }

        public List<Tab> TabList
        {
            get { return tab_; }
        }

        public int TabCount
        {
            get { return tab_.Count; }
        }

        /// <summary>
        /// Returns the tab at index whether or not it is selected, or null when index is out of
        /// range.
        /// </summary>
        public Tab GetSelectTab(int index)
        {
            if (index >= 0
                && index < tab_.Count)
            {
                return tab_[index];
            }
            return null;
        }

        /// <summary>
        /// With duplicate ids, the first match is returned.
        /// </summary>
        public Tab GetSelectTabByID(int id)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (tab_[i].id == id)
                {
                    return tab_[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the group so calls can be chained, as in AddTab(a).AddTab(b).
        /// </summary>
        public TabGroup AddTab(Tab tab)
        {
            tab.SetGroup(group_);
            tab_.Add(tab);
            return this;
        }

        /// <summary>
        /// Returns the list index of the first selected tab, or -1 with tab set to null when none
        /// is on.
        /// </summary>
        public int GetSelectedTab(out Tab tab)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (tab_[i].IsSelected())
                {
                    tab = tab_[i];
                    return i;
                }
            }
            tab = null;
            return -1;
        }

        /// <summary>
        /// Like GetSelectedTab, but returns the tab's id. Since -1 can also be a real id, check tab
        /// for null.
        /// </summary>
        public int GetSelectedTabID(out Tab tab)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (tab_[i].IsSelected())
                {
                    tab = tab_[i];
                    return tab_[i].id;
                }
            }
            tab = null;
            return -1;
        }

        public void SelectTab(int index)
        {
            if (index >= 0
                && index < tab_.Count)
            {
                tab_[index].Select();
            }
        }

        /// <summary>
        /// Calls Select on every tab with that id, not only the first.
        /// </summary>
        public void SelectTabByID(int id)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (tab_[i].id == id)
                {
                    tab_[i].Select();
                }
            }
        }

        /// <summary>
        /// With need true, each tab moves to group 0, which NGUI treats as no group, and is
        /// switched off. With false, each tab returns to this group's number.
        /// </summary>
        public void SetAllTabGroup(bool need = false)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (need)
                {
                    tab_[i].SetGroup(0);
                    tab_[i].NotSelect();
                }
                else
                {
                    tab_[i].SetGroup(group_);
                }
            }
        }
    }
}
