/*
 * Builds the system settings panel with sound and effect-level switches, push-notification toggles
 * and buttons that open other panels or log out. OnEventSetup wires the click handlers and syncs
 * the effect buttons. OnVisible reads the user settings and the notice table into a preset list of
 * setting items. OnInvisible reads those items back in the same table order and sends all push
 * flags to the server in one message, then saves the settings to disk. UserManager holds the
 * shared sound, effect and push state that both directions read.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix.UI
{
    sealed class NewSystemSettingsPanel : Panel
    {

        public SwitchButton obj_sound_;
        public List<EffectButton> effectButtonList;

        public GameObject obj_announce_;
        public GameObject obj_black_list_;
        public GameObject obj_exchange_code_;
        public GameObject obj_forum_;
        public GameObject obj_return_login;

        public Transform obj_scroll_flag;
        public GameObject slot_template_;

        public SystemSettingItem default_setting;

        public List<SystemSettingItem> settingItemList;

        public UIGrid grid;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_announce_).onClick += OnAnnounceClick;
            UIEventListener.Get(obj_black_list_).onClick += OnBlackListClick;
            UIEventListener.Get(obj_exchange_code_).onClick += OnExchangeCodeClick;
            UIEventListener.Get(obj_forum_).onClick += OnForumClick;
            UIEventListener.Get(obj_sound_.gameObject).onClick += OnSoundClick;
            UIEventListener.Get(obj_return_login).onClick += OnReturnLoginClick;

            // The button whose button_index equals the stored effect setting starts on; all others
            // start off.
            foreach (var effect_switch in effectButtonList)
            {
                if (UserManager.Instance.EffectSetting == effect_switch.button_index)
                {
                    effect_switch.IsOn = true;
                }
                else
                {
                    effect_switch.IsOn = false;
                }

                effect_switch.onEffectButtonClick += OnEffectButtonClick;
            }

            // The exchange-code and forum buttons are shown or hidden by global switches.
            obj_exchange_code_.gameObject.SetActive(GlobalVars.Instance.OpenSN);
            obj_forum_.gameObject.SetActive(GlobalVars.Instance.OpenKefu);
        }

        /// <summary>
        /// Shows a notice that depends on the current night do-not-disturb toggle state.
        /// </summary>
        private void OnDefaultSettingClick(GameObject go)
        {
            if (default_setting != null)
            {
                if (!default_setting.tg_push.value)
                {
                    UIManager.Instance.Notice("当前设置为，0-8点间接收推送消息");
                }
                else
                {
                    UIManager.Instance.Notice("0-8点间不再接收任何推送消息");
                }
            }
        }

        private void OnReturnLoginClick(GameObject go)
        {
            LoginManager.Instance.LogOut(go);
        }

        /// <summary>
        /// The switch is set to the inverse of the old setting before the setting flips, so
        /// FreshData reapplies the same value.
        /// </summary>
        private void OnSoundClick(GameObject go)
        {
            obj_sound_.IsOn = !UserManager.Instance.SoundSetting;
            UserManager.Instance.SetSoundSetting(!UserManager.Instance.SoundSetting);
            FreshData();
        }

        private void OnAnnounceClick(GameObject go)
        {
            // The announcement panel opens only once the player level reaches the configured open
            // level.
            table.FunctionConfigRecord function = TableManager.Instance.function_config_.GetRecord((int)FunctionUnLock.openType.OPEN_ANNOUNCEMENT);

            int open_level = function.open_level;
            if (UserManager.Instance.DynamicInfo.level >= open_level)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((Panel p) => { ((AnnouncementPanel)p).Show = true; }));
            }
            else
            {
                // unopend_tips is a format string with the open level as argument {0}.
                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue(function.unopend_tips), open_level));
            }
        }

        /// <summary>
        /// Only the other buttons are switched off here, which makes the effect buttons act as a
        /// single-choice group.
        /// </summary>
        private void OnEffectButtonClick(int index)
        {
            int current_setting = index;

            for (int i = 0; i < effectButtonList.Count; i++)
            {
                if (effectButtonList[i].button_index != index)
                {
                    effectButtonList[i].IsOn = false;
                }
            }
            UserManager.Instance.EffectSetting = current_setting;
            // button_index values must match the GameQuality enum values, since the index is cast
            // to it directly.
            QualityManager.GameQuality quality = (QualityManager.GameQuality)index;
            QualityManager.Instance.SetQuality(quality);
        }

        private void OnBlackListClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendBlackListPanel>((Panel p) => { ((FriendBlackListPanel)p).Open(); }));
        }

        private void OnExchangeCodeClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<SerialNumberPanel>((Panel p) => { ((SerialNumberPanel)p).Open(); }));
        }

        private void OnForumClick(GameObject go)
        {
            // Runs the coroutine on UIManager instead of on this panel, to open the terms panel in
            // service mode.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TermOfUsePanel>((Panel login_p) =>
            {
                ((TermOfUsePanel)login_p).Open(TermOfUsePanel.ModeType.Service);
            }));
        }

        /// <summary>
        /// Refreshes the do-not-disturb toggle, effect buttons and sound switch from user state,
        /// then binds the notice table.
        /// </summary>
        protected override void OnVisible()
        {
            if (default_setting != null)
            {
                default_setting.lb_name.text = "夜间勿扰";
                if (UserManager.Instance.DynamicInfo.xg_push_light)
                {
                    default_setting.tg_push.value = true;
                }
                else
                {
                    default_setting.tg_push.value = false;
                }
            }

            foreach (var effect_switch in effectButtonList)
            {
                if (UserManager.Instance.EffectSetting == effect_switch.button_index)
                {
                    effect_switch.IsOn = true;
                }
                else
                {
                    effect_switch.IsOn = false;
                }
            }

            FreshData();

            // Records of type 0 are skipped, and the rest fill settingItemList from slot 0 upward.
            // So settingItemList needs at least as many slots as there are non-zero-type records.
            List<table.XgNoticeRecvRecord> records = TableManager.Instance.xg_notice_recv_.RecordList;

            int count = 0;
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].type == 0) continue;
                settingItemList[count].BindData(records[i]);

                // Slots 1 and 4 onward are drawn as disabled: dark sprite, hidden check sprite, no
                // collider or button, and a grey label. For example, with record types
                // [1,0,2,3,4,5], slots 0..4 take records 0,2,3,4,5, and slots 1 and 4 (records 2
                // and 5) are greyed.
                if(count == 1 || count > 3 )
                {
                    settingItemList[count].transform.GetChild(0).GetChild(0).GetComponent<UISprite>().color = new Color32((byte)0, (byte)0, (byte)0, (byte)255);
                    settingItemList[count].transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = false;
                    settingItemList[count].transform.GetChild(0).GetComponent<BoxCollider>().enabled = false;
                    settingItemList[count].transform.GetChild(0).GetComponent<UIButton>().enabled = false;

                    settingItemList[count].transform.GetChild(1).GetComponent<UILabel>().color = new Color32((byte)100, (byte)100, (byte)100, (byte)255);

                }

                settingItemList[count].gameObject.SetActive(true);
                count++;
            }
            
            // Leftover slots past the last bound record are hidden.
            for (; count < settingItemList.Count; count ++)
            {
                settingItemList[count].gameObject.SetActive(false);
            }

            // Lays the grid out again once the set of active slots has changed.
            grid.Reposition();
        }

        /// <summary>
        /// Walks the table with the same skip rule as OnVisible, so slot count lines up with the
        /// record it showed. Each flag is sent with the record's table index i as its id.
        /// </summary>
        protected override void OnInvisible()
        {
            MSG_CS_SetPushFlag info = new MSG_CS_SetPushFlag();

            List<table.XgNoticeRecvRecord> records = TableManager.Instance.xg_notice_recv_.RecordList;

            int count = 0;
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].type == 0) continue;
                XgPushInfo push_info = new XgPushInfo();
                push_info.id = i;
                push_info.flag = settingItemList[count].tg_push.value;
                info.infos.Add(push_info);
                count++;
            }

            // light_flag is set only when the do-not-disturb item exists.
            if (default_setting != null)
            {
                if (default_setting.tg_push.value)
                {
                    info.light_flag = true;
                }
                else
                {
                    info.light_flag = false;
                }
            }

            NetworkManager.Instance.SendMessage(info, false);

            // Saves the system settings to disk after the push flags go to the server.
            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
        }

        private void FreshData()
        {
            obj_sound_.IsOn = UserManager.Instance.SoundSetting;
        }

        public void Open()
        {
            Show = true;
        }


    }
}
