/*
 * A tab slot for one activity in the general activity panel, bound to an ActivityAdapter. BindData
 * hides the tab first. With data present, it refreshes the red dot and the join-times label, sets
 * the name and icon, grays the icon unless both level and section are open, and shows the tab
 * again.
 */
using UnityEngine;
using DorneLix.Table;
using proto;
using table;
namespace DorneLix.UI
{
    // 通用活动板块标签
    class SlotActivityNormalTab : SlotTypeBase
    {
        public UILabel lb_tab_name;

        public UIToggle toggle_;

        public GameObject obj_red_dot;

        public TexturePoint tp_icon;

        public UIWidget wid_;

        public UILabel lb_join_times;

        public bool ToggleValue
        {
            set
            {
                toggle_.value = value;
            }
        }

        /// <summary>
        /// This follows the same rule as FreshRedDot: the red point counts only once the activity's
        /// level is open.
        /// </summary>
        public bool IsRedOn()
        {
            return Data.IsRedPointOn()
                && Data.LevelOpened;
        }

        public string Key
        {
            get;
            set;
        }

        public override UIWidget ElementBG
        {
            get
            {
                return wid_;
            }
        }

        /// <summary>
        /// Assigning this replaces any earlier onClick handler on the toggle's object.
        /// </summary>
        public UIEventListener.VoidDelegate TabClick
        {
            set
            {
                UIEventListener.Get(toggle_.gameObject).onClick = value;
            }
        }

        public ActivityAdapter Data
        {
            get
            {
                return GridData as ActivityAdapter;
            }
        }


        public override bool Valid
        {
            get
            {
                return GridData != null;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // Hiding first means null data leaves the tab hidden and BindData returns false.
            gameObject.SetActive(false);
            if (Valid)
            {
                FreshRedDot();
                FreshLabel();
                
                lb_tab_name.text = DorneLix.Table.StringTable.getValue(Data.Record.name);

                tp_icon.SetIcon(Data.Record.tab_icon);
                bool res = Data.LevelOpened && Data.SectionOpened;
                tp_icon.color = (res ? UICommon.ColorPicColor : UICommon.GrayPicColor);

                gameObject.SetActive(true);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 刷新子活动的红点状态
        /// </summary>
        public void FreshRedDot()
        {
            obj_red_dot.SetActive(Data.IsRedPointOn()
                && Data.LevelOpened);
        }

        // 刷新活动界面相关数据
        public void FreshLabel()
        {
            // The label is shown only for a non-empty string; null leaves the old text but hides
            // the label.
            string desc = Data.DisPlayJoinTimes();
            lb_join_times.gameObject.SetActive(desc != null && desc != string.Empty);
            if (desc != null)
            {
                lb_join_times.text = desc;
            }
        }
    }
}
