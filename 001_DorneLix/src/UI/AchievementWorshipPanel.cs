/*
 * Shows another player's achievements by module and lets the local player pay respects to them.
 * Open stores the player's guid and asks FriendManager for their data. RefreshAchievementWorship
 * takes one point value per module and fills one AchievementWorshipItem per distinct module id. It
 * then sums those values into the total and updates the respect button. The button state compares
 * the size of respect_guids with max_worship and checks whether this guid is already in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    class AchievementWorshipPanel : Panel
    {
        public GameObject close;
        public UILabel user_name;
        public UILabel achievement_num;
        public ContainerScrollView container_scroll_view;
        public GameObject achievement_item;
        public GameObject worship_btn;
        public GameObject already_worship;
        public UILabel max_times;

        private int all_achieve_num = 0;
        private int max_worship = 0;
        private ulong guid_ = 0;

        protected override void OnEventSetup()
        {
            achievement_item.SetActive(false);
            // Read once at setup, so later changes to the manager's limit are not seen.
            this.max_worship = AchievementManager.Instance.max_worship_other_times;
            UIEventListener.Get(close).onClick = (GameObject a) => 
            {
                this.Show = false;
            };

            UIEventListener.Get(worship_btn).onClick += OnWhishipClick;
        }


        private void OnWhishipClick(GameObject go)
        {
            AchievementManager.Instance.Send_MSG_CS_AchieveRespect(this.guid_);
        }

        public void RefreshAchievementWorship(ulong guid, List<uint> info)
        {
            // Existing rows are reused in child order and only missing ones instantiated, so
            // repeated refreshes don't add rows beyond the module count.
            AchievementWorshipItem[] all_items = container_scroll_view.script_grid.transform.GetComponentsInChildren<AchievementWorshipItem>();
            List<AchievementModulesRecord> records = TableManager.Instance.achieve_modules_.RecordList;
            // Distinct module ids in table order; info[i] is matched to module_id[i] by position,
            // and modules past the end of info show 0.
            List<int> module_id = new List<int>();
            for (int i = 0; i < records.Count ;i++ )
            {
                if (!module_id.Contains(records[i].id))
                {
                    module_id.Add(records[i].id);
                }
            }
            this.all_achieve_num = 0;
            for (int i = 0; i < module_id.Count; i++)
            {
                GameObject tempObj = null;
                if (all_items.Length - 1 >= i)
                {
                    tempObj = all_items[i].gameObject;
                }
                else
                {
                    tempObj = UICommon.InstantiatePrefab(achievement_item.gameObject, container_scroll_view.script_grid.transform);
                }
               
                    if (i < info.Count)
                    {
                        tempObj.GetComponent<AchievementWorshipItem>().ShowData(module_id[i], info[i]);
                    }
                    else
                    {
                        tempObj.GetComponent<AchievementWorshipItem>().ShowData(module_id[i], 0);
                    }
                    this.all_achieve_num += tempObj.GetComponent<AchievementWorshipItem>().achieveNum;
                    tempObj.name = "AchievementWorshipItem" + i;
            }
            this.achievement_num.text = this.all_achieve_num.ToString();
            container_scroll_view.Reposition(true, true);
            
            RefreshWorshipBtn();//刷新膜拜按钮状态
        }
        private void RefreshWorshipBtn()
        {
            // At the limit only the max-times label shows. Otherwise the button shows, unless this
            // guid is already in respect_guids, which switches to the already-respected marker.
            if (AchievementManager.Instance.achieveInfo.respect_guids.Count >= this.max_worship)
            {
                this.worship_btn.SetActive(false);
                this.already_worship.SetActive(false);
                this.max_times.gameObject.SetActive(true);
            }
            else
            {
                List<ulong> worship_guids = AchievementManager.Instance.achieveInfo.respect_guids;
                this.worship_btn.SetActive(true);
                this.already_worship.gameObject.SetActive(false);
                this.max_times.gameObject.SetActive(false);
                for (int i = 0; i < worship_guids.Count; i++)
                {
                    if (worship_guids[i] == this.guid_)
                    {
                        this.worship_btn.SetActive(false);
                        this.already_worship.gameObject.SetActive(true);
                        this.max_times.gameObject.SetActive(false);
                        break;
                    }
                }
            }
        }

        public void Open(string name_,ulong guid)
        {
            this.Show = true;
            // guid_ is what the respect button sends and what RefreshWorshipBtn looks for in
            // respect_guids.
            this.guid_ = guid;
            UserManager.Instance.IsNewFunctionHadOpen(48);
            this.user_name.text = string.Format(Text.somebody_name, name_);
            FriendManager.Instance.Send_MSG_CS_OtherUserViewAchieveInfo(guid);
        }

        /// <summary>
        /// On close, restores the friends list page if that panel is visible and refreshes the main
        /// menu's achievement red dot.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            //打开了查看数据的界面
            if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
            {
                FriendsPanel panel = UIManager.Instance.GetPanel<FriendsPanel>();
                panel.ShowFriendListPage();
                
            }
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel m = UIManager.Instance.GetPanel<MainPanel>();
                m.menu.RefreshAchievementRed();
            }
        }
    }
}
