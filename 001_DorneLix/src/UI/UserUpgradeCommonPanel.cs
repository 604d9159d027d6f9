/*
 * Shows the level-up summary: old and new user level, old and new stamina caps, equipment
 * strengthen and hero level caps, and up to three function entries. Open fills the panel through
 * ShowUpData, then checks whether the royal store should be promoted. It opens
 * UserUpgradeRoyalStorePanel only when neither a resumed guide nor a special guide claims this
 * level-up. ShowFunctionGuide fills new_function_items in three passes: functions opening at this
 * level, then the nearest functions opening at later levels, then functions already open, ranked
 * by lock_levelup_panel. Becoming visible clears the user manager's pending level-up flag.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class UserUpgradeCommonPanel : Panel
    {
        #region bind control

        public UILabel label_user_level_old;
        public UILabel label_user_level_new;
        public UILabel label_power_low;
        public UILabel label_power_high;
        public UILabel label_equip_strengthen_low;
        public UILabel label_equip_strengthen_high;
        public UILabel label_hero_level_low;
        public UILabel label_hero_level_high;

        public List<UserUpgradeNewFunctionItem> new_function_items;
        #endregion


        protected override void OnEventSetup()
        {
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UserManager.Instance.IsNeedShowLevelUp = false;
        }

        void CloseClick(GameObject go)
        {
            Show = false;
        }
        public void Open()
        {
            Show = true;
            ShowUpData();
            // The new level is the parameter for both guide checks; the royal store panel opens
            // only when both return false.
            List<int> para = new List<int> { UserManager.Instance.DynamicInfo.level };
            bool royal_show = false;
            // Runs before the guide checks, so the MainPanel royal store effect can play even when
            // a guide then takes over.
            this.CheckRoyalStoreOpen(ref royal_show);
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, para)
                && !GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, para, true, false, true))
            {
                if (royal_show)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserUpgradeRoyalStorePanel>
                        ((Panel p) =>
                   {
                       (p as UserUpgradeRoyalStorePanel).Open();
                   }, false, false));
                }

            }
        }


        public void Close()
        {
            Show = false;
        }

        private void ShowUpData()
        {
            int level = UserManager.Instance.DynamicInfo.level;

            // The previous level is taken as level - 1; a missing level table row shows its
            // stamina cap as "0".
            this.label_user_level_old.text = (level - 1).ToString();
            this.label_user_level_new.text = level.ToString();

            UserLevelRecord recordOld = TableManager.Instance.user_level_.GetRecord(level - 1);
            this.label_power_low.text = recordOld == null ? "0" : recordOld.max_energey.ToString();
            UserLevelRecord record_Current = TableManager.Instance.user_level_.GetRecord(level);
            label_power_high.text = record_Current == null ? "0" : record_Current.max_energey.ToString();

            // The strengthen cap is shown as twice the level, e.g. level 10 shows 18 then 20. The
            // hero level cap equals the user level, e.g. 9 then 10. Both show 0 for level 0 or
            // below.
            label_equip_strengthen_low.text = (level <= 0) ? "0" : ((level - 1) * 2).ToString();
            label_equip_strengthen_high.text = (level <= 0) ? "0" : (level * 2).ToString();

            label_hero_level_low.text = (level <= 0) ? "0" : (level - 1).ToString();
            label_hero_level_high.text = (level <= 0) ? "0" : level.ToString(); ;

            ShowFunctionGuide(level);
        }

        private void ShowFunctionGuide(int level)
        {
            List<FunctionConfigRecord> functions = TableManager.Instance.function_config_.RecordList;

            List<int> show_ids = new List<int> { };
            int now_level_show_num = 0;
            // Every slot is hidden first, so any slot the passes below do not fill stays hidden.
            for (int i = 0; i < new_function_items.Count; i++)
            {
                new_function_items[i].gameObject.SetActive(false);
            }
            // Pass one takes functions whose open_level is exactly the new level and whose
            // lock_levelupdis_panel is 1. They fill slots from index 0, limited by the slot count.
            for (int i = 0; i < functions.Count; i++)
            {
                if (functions[i].open_level == level && functions[i].lock_levelupdis_panel == 1)
                {
                    now_level_show_num++;
                    show_ids.Add(functions[i].id);
                }
            }

            if (now_level_show_num > 0)
            {
                for (int i = 0; i < Mathf.Min(now_level_show_num, new_function_items.Count); i++)
                {
                    new_function_items[i].gameObject.SetActive(true);
                    new_function_items[i].ShowData(show_ids[i]);
                }
            }

            // When pass one used every slot, nothing more is added.
            if (now_level_show_num >= new_function_items.Count)
            {
                return;
            }
          
            int next_level_num = 0;

            int temp_level = level;
            // Pass two scans upward one level at a time for future functions that also have
            // unopened_show 1, until three entries exist in total. For example, at level 10 with
            // one function opening now, levels 11, 12 and so on are scanned until two more are
            // found. The scan stops after level 1000.
            while (next_level_num + now_level_show_num < 3)
            {
                temp_level += 1;

                for (int i = 0; i < functions.Count; i++)
                {
                    if (functions[i].open_level == temp_level && functions[i].lock_levelupdis_panel == 1 && functions[i].unopened_show == 1)
                    {
                        next_level_num++;
                        show_ids.Add(functions[i].id);
                        if (next_level_num + now_level_show_num == 3)
                        {
                            // This break leaves only the for loop; the while condition then ends
                            // the scan.
                            break;
                        }
                    }
                }
                if (temp_level > 1000)
                {
                    break;
                }
            }

            if (next_level_num > 0)
            {
                // Pass-two ids follow the pass-one ids in show_ids, and their slots follow the
                // pass-one slots, so index now_level_show_num + i lines both up.
                for (int i = 0; i < next_level_num; i++)
                {
                    if (next_level_num + now_level_show_num <= 3)
                    {
                        new_function_items[now_level_show_num + i].gameObject.SetActive(true);
                        new_function_items[now_level_show_num + i].ShowData(show_ids[now_level_show_num + i]);
                    }
                }
            }

            if (next_level_num + now_level_show_num >= 3)
            {
                return;
            }

            if (next_level_num + now_level_show_num < 3)
            {
                // Pass three fills the rest of the three places with functions already open to the
                // user that have lock_levelup_panel of 1 or more, split by whether UICommon
                // reports them operable.
                int temp_num = 3 - (next_level_num + now_level_show_num);

                List<FunctionConfigRecord> lv_open_records = new List<FunctionConfigRecord>();
                List<FunctionConfigRecord> no_lv_open_records = new List<FunctionConfigRecord>();

                for (int i = 0; i < functions.Count; i++)
                {
                    if (functions[i].lock_levelup_panel >= 1 && UserManager.Instance.IsFuncOpen((FunctionID)functions[i].id))
                    {
                        if (UICommon.IsOperable((FunctionID)functions[i].id))
                        {
                            lv_open_records.Add(functions[i]);
                        }
                        else
                        {
                            no_lv_open_records.Add(functions[i]);
                        }
                    }
                }

                // Each list is bubble sorted ascending by lock_levelup_panel; swapping only on
                // strictly smaller values keeps equal entries in table order.
                for (int i = 0; i < lv_open_records.Count; i++)
                {
                    for (int j = lv_open_records.Count - 1; j > 0; j--)
                        if (lv_open_records[j].lock_levelup_panel < lv_open_records[j - 1].lock_levelup_panel)
                        {
                            FunctionConfigRecord temp = lv_open_records[j];
                            lv_open_records[j] = lv_open_records[j - 1];
                            lv_open_records[j - 1] = temp;
                        }
                }

                for (int i = 0; i < no_lv_open_records.Count; i++)
                {
                    for (int j = no_lv_open_records.Count - 1; j > 0; j--)
                        if (no_lv_open_records[j].lock_levelup_panel < no_lv_open_records[j - 1].lock_levelup_panel)
                        {
                            FunctionConfigRecord temp = no_lv_open_records[j];
                            no_lv_open_records[j] = no_lv_open_records[j - 1];
                            no_lv_open_records[j - 1] = temp;
                        }
                }





                // Operable functions come first, and any shortfall is filled from the non-operable
                // list. For example, temp_num 2 with one operable function shows it, then the
                // first non-operable one.
                if (lv_open_records.Count >= temp_num)
                {
                    for (int i = 0; i < temp_num; i++)
                    {
                        new_function_items[next_level_num + now_level_show_num + i].gameObject.SetActive(true);
                        new_function_items[next_level_num + now_level_show_num + i].ShowData(lv_open_records[i].id);

                    }
                }
                else
                {
                    for (int i = 0; i < lv_open_records.Count; i++)
                    {

                        new_function_items[next_level_num + now_level_show_num + i].gameObject.SetActive(true);
                        new_function_items[next_level_num + now_level_show_num + i].ShowData(lv_open_records[i].id);
                    }

                    for (int i = 0; i < temp_num - lv_open_records.Count; i++)
                    {
                        // Covers both lists together holding fewer than temp_num entries; the
                        // slots left over stay hidden.
                        if (no_lv_open_records.Count > i)
                        {
                            new_function_items[next_level_num + now_level_show_num + lv_open_records.Count + i].gameObject.SetActive(true);
                            new_function_items[next_level_num + now_level_show_num + lv_open_records.Count + i].ShowData(no_lv_open_records[i].id);
                        }
                       
                    }
                }
            }

        }

        void CheckRoyalStoreOpen(ref  bool royal_show)
        {
            // No royal store promotion unless that function is open to the user.
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FID_ROYAL_STORE))
            {
                return;
            }

            // An existing activity with display off blocks the promotion; a missing activity does
            // not.
            ActivityAdapter display_act = ActivityManager.Instance.GetActivity(45);
            if (display_act != null)
            {
                if (display_act.Info.display == false)
                {
                    return;
                }
            }
            List<RoyalStoreRecord> tb_royal_store_list = TableManager.Instance.royal_store_.RecordList;
            // The promotion fires only when the new level equals some record's level_min, not at
            // levels in between.
            for (int i = 0; i < tb_royal_store_list.Count; i++)
            {
                if (UserManager.Instance.DynamicInfo.level == tb_royal_store_list[i].level_min)
                {
                    // The main panel's effect plays only while that panel is visible, but
                    // royal_show is set either way.
                    if (UIManager.Instance.IsPanelVisible<MainPanel>())
                    {
                        UIManager.Instance.GetPanel<MainPanel>(null).PlayRoyalStore();
                    }

                    royal_show = true;
                    break;
                }
            }
        }
    
    }
}
