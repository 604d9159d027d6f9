/*
 * Shows the player's profile: name, UID, level with its experience bar, achievement and praise
 * counts, stamina with two recovery countdowns, the main shown hero's avatar and a random
 * speech-bubble line. UpdateInfo is the coroutine that fills all of it. It runs when the panel
 * becomes visible and again through UpdatePanel, and waits for ShowHeroDialongle before writing
 * the labels. The change-hero button opens UserChangeImagePanel. The change-name button first
 * checks a server-time cooldown, then opens ChangePlayerName if a rename item is held or else
 * tries to quick-buy one. Hiding the panel stops the main hero's sound.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Util;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    sealed class UserInfoPanel : Panel
    {
        #region control bind
        public GameObject paoPaoAlpha;
        public UILabel dialogueLabel_one_line;
        public UILabel nameBoardLabel;
        public UILabel guid;
        public UILabel levelLabel;
        public UISlider expSlider;
        public UILabel expLabel;
        public UILabel achievementNum;
        public UILabel praises_num;
        public UISlider staminaSlider;
        public UILabel staminaLabel;
        public UILabel recoverTimeLabel;
        public UILabel allRecoverTimeLabel;
        public CreateOneHero oneHero;

        public GameObject btn_change_name;
        public GameObject btn_change_hero;
       

        #endregion

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_change_name).onClick += ChangeNameClick;
            UIEventListener.Get(btn_change_hero).onClick += ChangeHeroClick;
        }

        protected override void OnVisible()
        {
            StartCoroutine(UpdateInfo());
        }

        public void UpdatePanel()
        {
            // Stops any refresh still running, including its nested dialogue coroutine, so an
            // older UpdateInfo does not keep writing alongside the new one.
            StopAllCoroutines();
            StartCoroutine(UpdateInfo());
        }
       
        protected override void OnInvisible()
        {
            // Stops the sound of whichever hero is the main shown hero at the moment the panel
            // hides.
            UserHero userHero = UserManager.Instance.GetMainShowHero();
            if(userHero != null)
            {
                HeroManager.Instance.StopHeroSound(userHero.heroRecord.id);
            }
        }
        public IEnumerator ShowHeroDialongle()
        {
            // Cleared first so the bubble stays empty when no dialog record covers the user's
            // level.
            this.dialogueLabel_one_line.text = string.Empty;
            TweenAlpha[] paopaoAlphas = paoPaoAlpha.GetComponents<TweenAlpha>();
            for (int i = 0; i < paopaoAlphas.Length; i++)
            {
                paopaoAlphas[i].PlayForward();
            }
            // Only the first record whose level_min..level_max range contains the user's level is
            // used; the break below ends the search.
            List<table.UserDialogRecord> user_dialogs = TableManager.Instance.user_dialog_.RecordList;
            {
                for (int i = 0; i < user_dialogs.Count; i++)
                {
                    if (UserManager.Instance.DynamicInfo.level >= user_dialogs[i].level_min && UserManager.Instance.DynamicInfo.level <= user_dialogs[i].level_max)
                    {
                        // Counts only non-empty entries. Random.Range with int arguments excludes
                        // its upper bound, so with 3 non-empty entries the index is 0, 1 or 2.
                        // That index is used directly as a position in content.
                        int dialog_num = 0;
                        for (int j =0; j < user_dialogs[i].content.Count; j++)
                        {
                            if (user_dialogs[i].content[j] != null && user_dialogs[i].content[j] != string.Empty)
                            {
                                dialog_num++;
                            }
                        }
                        int index = UnityEngine.Random.Range(0, dialog_num);
                        this.dialogueLabel_one_line.text = StringTable.getValue(user_dialogs[i].content[index]);
                        break;
                    }
                }
            }
            yield return null;
        }

        public IEnumerator UpdateInfo(int  line_up_index = 0)
        {
            proto.MSG_SC_UserInfo info = UserManager.Instance.DynamicInfo;
            table.UserLevelRecord levelData = TableManager.Instance.user_level_.GetRecord(UserManager.Instance.DynamicInfo.level);
            // When the user's level has no level table record, nothing is written and every label
            // keeps its previous value.
            if (levelData != null)
            {
               
                string recoverTime = string.Empty;
                string allRecoverTime = string.Empty;

                // Each countdown is clamped to the local clock's now, so a recovery time already
                // in the past shows zeros rather than a negative span.
                uint energyTime = info.next_energy_recover_time;
                DateTime dt = TimeHelper.ConvertIntDateTime(energyTime);
                if (dt < System.DateTime.Now) dt = System.DateTime.Now;
                TimeSpan ts = dt - System.DateTime.Now;
                // Only the minutes and seconds parts are shown. For example, 4 min 7 s left
                // renders as 04, Text.minutes, 07, Text.seconds.
                recoverTime = string.Format("{0:D2}{1}{2:D2}{3}", ts.Minutes, Text.minutes, ts.Seconds, Text.seconds);

                energyTime = info.next_energy_all_recover_time;
                DateTime d = TimeHelper.ConvertIntDateTime(energyTime);
                if (d < System.DateTime.Now) d = System.DateTime.Now;
                TimeSpan ts1 = d - System.DateTime.Now;
                // TimeSpan.Hours excludes whole days, so a span of 1 day 2 hours 5 minutes shows
                // 02 hours 05 minutes.
                allRecoverTime = string.Format("{0:D2}{1}{2:D2}{3}", ts1.Hours, Text.hours, ts1.Minutes, Text.minutes);
                UserHero main_hero = UserManager.Instance.GetMainShowHero();
                if(main_hero!=null)
                {
                    table.HeroRecord tb_hero = TableManager.Instance.hero_.GetRecord(main_hero.RawInfo.id);
                    // The avatar is refreshed only when the main hero still has a hero table
                    // record.
                    if (tb_hero != null)
                    {
                        oneHero.ShowAvatar(main_hero);
                    }
                }
                // Waits for the speech-bubble coroutine to finish before the text labels below are
                // filled.
                yield return StartCoroutine(this.ShowHeroDialongle());

                nameBoardLabel.text = info.name;
                guid.text = "UID:" + NetworkManager.Instance.Guid;
                levelLabel.text = info.level.ToString();
                // A non-positive max_exp gives a full bar instead of a division; the label text is
                // the same in both branches.
                if (levelData.max_exp > 0)
                {
                    expLabel.text = string.Format("{0}/{1}", info.exp,
                    levelData.max_exp);
                    this.expSlider.value = (float)info.exp / (float)levelData.max_exp;
                }
                else
                {
                    expLabel.text = string.Format("{0}/{1}", info.exp,
                    levelData.max_exp);
                    this.expSlider.value = 1f;
                }
                achievementNum.text = AchievementManager.Instance.GetAllMondelAchievementNum().ToString();
                praises_num.text = AchievementManager.Instance.achieveInfo.praised_total_times.ToString();
                // Same rule for stamina: the bar shows the ratio when max_energey is positive,
                // otherwise it is full.
                if (levelData.max_energey > 0)
                {
                    staminaLabel.text = string.Format("{0}/{1}", info.energy,
                    levelData.max_energey);
                    staminaSlider.value = (float)info.energy / (float)levelData.max_energey;
                }
                else
                {
                    staminaLabel.text = string.Format("{0}/{1}", info.energy,
                    levelData.max_energey);
                    staminaSlider.value = 1f;
                }
                recoverTimeLabel.text = recoverTime;
                allRecoverTimeLabel.text = allRecoverTime;
                
            }
           

            yield return null;

        }

        void ChangeHeroClick( GameObject go)
        {
            // The panel is fetched by a coroutine run on UIManager; Open in the callback makes it
            // rebuild its hero list.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserChangeImagePanel>((Panel p) =>
            {
                (p as UserChangeImagePanel).Open();
            }, false, false));
        }
        void ChangeNameClick(GameObject go)
        {
            // The rename cooldown is measured against server time. While it runs, a notice shows
            // the remaining hours and minutes and nothing else happens.
            DateTime  time = TimeHelper.ConvertIntDateTime(UserManager.Instance.DynamicInfo.next_rename_time);
            if (time > NetworkManager.Instance.ServerTime)
            {
                TimeSpan ts = time - NetworkManager.Instance.ServerTime;
                string str = string.Format(Text.time_hour_min,  ts.Hours, ts.Minutes);

                UIManager.Instance.Notice(string.Format(Text.rename_limit, str));
                return;
            }
            int prop_item_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_RENAME_CHAR",0);
            
            PropItemAdapter bag_item = null;
            // Scans the whole bag; the last valid, not-removed prop whose record id matches is
            // kept.
            foreach (PropItemAdapter item in ItemManager.Instance.Props.Values)
            {
                if (item != null)
                {
                    if (item.Valid && item.Info.remove_flag == false && item.Record.id == prop_item_id)
                    {
                        bag_item = item;
                    }
                }
            }
            if (bag_item != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChangePlayerName>((Panel p) =>
                {
                    (p as ChangePlayerName).Show = true;
                }, false, false));
                return;
            }
            table.StoreItemRecord tb_store_item = TableManager.Instance.store_items_.GetRecord(prop_item_id);
            proto.StoreBuyTimesInfo buy_info = BuyManager.Instance.GetStoreItemInfo(prop_item_id);
            if (tb_store_item != null && buy_info != null)
            {
                // A total of -1 means no purchase limit; otherwise buying is allowed while
                // buy_times is below the total. One item is bought, and the rename panel is not
                // opened from this branch.
                if (buy_info.buy_times < BuyManager.Instance.GetStoreItemTotalBuyTimes(tb_store_item) || BuyManager.Instance.GetStoreItemTotalBuyTimes(tb_store_item) == -1)
                {
                    BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(prop_item_id, 1);
                   
                  
                }
                else
                {
                    UIManager.Instance.Notice(Text.buy_limit_);
                }
            }
            else
            {
                // Reached when the item has no store record or no buy info.
                UIManager.Instance.Notice(StringTable.getValue("D_NEED_CHANGE_NAME_PROP"));
            }
        }
    }
  }
