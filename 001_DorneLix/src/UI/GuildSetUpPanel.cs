/*
 * Edits a guild's join settings: a join condition picked with toggle tabs and a minimum level
 * picked from a popup list. OnLoadRes registers the popup prefab and OnEventSetup fetches it. Open
 * shows the panel, puts all tabs in one shared group, turns on the tab for the current condition
 * and builds the level list. OnAckClick sends the index of the first toggle that is on, together
 * with the chosen level.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{
    internal sealed class GuildSetUpPanel : Panel
    {
        private const int MAX_LEVEL_LIMIT = 100;
        public UIToggle[] tabs;
        public GameObject obj_ack_btn;
        //创建成员加入申请等级
        private GameObject popup;
        public Transform popupHoder;
        private PopupListCenter popupList;
        private int selectedLevelLimit;
        List<int> levelList = new List<int>();
        GuildJoinCondition condition_; 
        protected override void OnLoadRes()
        {
            base.OnLoadRes();
            AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            popup = GetLoadRes("Prefabs_UI/Common/create_popup_list_up") as GameObject;
            UIEventListener.Get(obj_ack_btn).onClick += OnAckClick;
        }

        /// <summary>
        /// 显示选择按钮
        /// </summary>
        void ShowPopupList()
        {
            // The popup list is created once, on first use, and reused on later openings.
            if (popupList == null)
                popupList = UICommon.InstantiatePrefabToHolder(popup, popupHoder).GetComponent<PopupListCenter>();

            if (popupList != null)
            {
                // The level list is cleared so that opening again does not add the levels twice.
                levelList.Clear();
                List<string> levels = new List<string>();
                FunctionConfigRecord record = TableManager.Instance.function_config_
                    .GetRecord(46);
                if(record != null)
                {
                    levelList.Add(record.open_level);
                    levels.Add(string.Format(Text.level_string,record.open_level));
                    // The list starts at the function's open level, followed by each multiple of
                    // ten above that level's tens up to 100. For example, open level 25 gives 25,
                    // then 30 through 100.
                    for (int i = 0; i < 10 - record.open_level / 10; i++)
                    {
                        int level = (i + 1 + record.open_level / 10) * 10;
                        levelList.Add(level);
                        levels.Add(string.Format(Text.level_string, level));
                    }
                }
                // If the current limit is not in the list, index stays 0.
                int index = 0;
                for(int i = 0;i<levelList.Count;i++)
                {
                    if(selectedLevelLimit == levelList[i])
                    {
                        index = i;
                    }
                }
                // The header shows the current limit; the refresh callback stores each later
                // choice.
                popupList.InitPopupList(string.Format(Text.level_string, selectedLevelLimit),PanelObj, index, levels);
                popupList.refresh = this.GetSelectedLevel;
            }
        }
        private void GetSelectedLevel(int selectedIndex)
        {
            // The levels strings and levelList are built side by side, so the popup's index
            // selects the matching level.
            selectedLevelLimit = levelList[selectedIndex];
        }

        public void Open(proto.GuildJoinCondition condition,int level_limit)
        {
            this.Show = true;
            condition_ = condition;
            selectedLevelLimit = level_limit;
            // All toggles get the same group value, so only one of them can be on at a time.
            int group = GenTabGroupValue();
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].group = group;
            }
            // The condition's enum value is used directly as the tab index.
            tabs[(int)condition_].value = true;
            ShowPopupList();
        }

        public void OnAckClick(GameObject go)
        {
            // If no toggle is on, condition 0 is sent.
            GuildJoinCondition condition = (GuildJoinCondition)0;
            for (int i = 0; i < tabs.Length; i++)
            {
                if (tabs[i].value)
                {
                    condition = (GuildJoinCondition)i;
                    break;
                }
            }
            MSG_CS_GuildSetting message = new MSG_CS_GuildSetting();
            message.join_condition = condition;
            message.join_level_limit = selectedLevelLimit;
            NetworkManager.Instance.SendMessage(message, true);
        }
    }
}
