/*
 * Builds the system settings panel with a close button, a sound switch, effect-level toggles, and
 * push toggles in a scroll view. It also has buttons for other panels, logout and an SDK
 * transform-code request. OnEventSetup wires handlers and groups the effect toggles into a
 * TabGroup with ids equal to their array index. OnVisible loads user state and creates or reuses
 * one scroll element per non-zero-type notice record, keyed by table index. OnInvisible reads
 * those elements back, sends all push flags in one message and saves settings to disk.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix.UI
{
    sealed class SystemSettingsPanel : Panel
    {
        public GameObject obj_close;

        public GameObject obj_sound_;
        public GameObject obj_sound_close_;

        public UIToggle[] tg_effect;

        public GameObject obj_announce_;
        public GameObject obj_black_list_;
        public GameObject obj_exchange_code_;
        public GameObject obj_forum_;
        public GameObject obj_return_login;

        public UIGrid grid;

        public Transform obj_scroll_flag;

        public GameObject slot_template_;

        public SystemSettingItem default_setting;

        public ContainerScrollView container_scroll_view_;
        TabGroup toggleGroup;

        protected override void OnEventSetup()
        {
            // Uses = so the close object has only this handler, which hides the panel.
            UIEventListener.Get(obj_close).onClick = delegate(GameObject a) { Show = false; };
            UIEventListener.Get(obj_announce_).onClick += OnAnnounceClick;
            UIEventListener.Get(obj_black_list_).onClick += OnBlackListClick;
            UIEventListener.Get(obj_exchange_code_).onClick += OnExchangeCodeClick;
            UIEventListener.Get(obj_forum_).onClick += OnForumClick;
            UIEventListener.Get(obj_sound_).onClick += OnSoundClick;
            UIEventListener.Get(obj_return_login).onClick += OnReturnLoginClick;
            // default_setting is dereferenced here without a check, so it must be assigned even
            // though later methods test it for null.
            UIEventListener.Get(default_setting.tg_push.gameObject).onClick += OnDefaultSettingClick;

            toggleGroup = new DorneLix.UI.TabGroup();            
           
            // Each tab id is its index in tg_effect, which OnEffectClick uses as both the effect
            // setting and the GameQuality value.
            for (int i = 0; i < tg_effect.Length; i++)
            {
                toggleGroup.AddTab(new TabGroup.Tab(tg_effect[i].gameObject, i));
                UIEventListener.Get(tg_effect[i].gameObject).onClick += OnEffectClick;
            }

            // The scroll view needs its template and scroll flag before OnVisible adds any
            // elements.
            container_scroll_view_.Init(slot_template_);
            container_scroll_view_.SetCanScrollFlag(obj_scroll_flag);

            // The exchange-code and forum buttons are shown or hidden by global switches.
            obj_exchange_code_.gameObject.SetActive(GlobalVars.Instance.OpenSN);
            obj_forum_.gameObject.SetActive(GlobalVars.Instance.OpenKefu);

            grid.repositionNow = true;
            grid.Reposition();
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

        private void OnSoundClick(GameObject go)
        {
            // FreshData then shows or hides the sound-off marker to match the new value.
            UserManager.Instance.SetSoundSetting(!UserManager.Instance.SoundSetting);
            FreshData();
        }

        private void OnEffectClick(GameObject go)
        {
            // The selected tab's id, not the clicked object, decides the new effect level.
            TabGroup.Tab selectTab = null;
            toggleGroup.GetSelectedTab(out selectTab);
            int current_setting = selectTab.id;

            UserManager.Instance.EffectSetting = current_setting;
            QualityManager.GameQuality quality = (QualityManager.GameQuality)selectTab.id;
            QualityManager.Instance.SetQuality(quality);
        }

        private void OnAnnounceClick(GameObject go)
        {
            // The announcement panel opens only once the player level reaches the configured open
            // level; unopend_tips takes the open level as {0}.
            table.FunctionConfigRecord function = TableManager.Instance.function_config_.GetRecord((int)FunctionUnLock.openType.OPEN_ANNOUNCEMENT);

            int open_level = function.open_level;
            if (UserManager.Instance.DynamicInfo.level >= open_level)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((Panel p) => { ((AnnouncementPanel)p).Show = true; }));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue(function.unopend_tips), open_level));
            }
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
            // Runs only when the SDK login switch equals 1. The SDK callback sends the returned
            // udid and code to the server and keeps the info on LoginManager.
            if (UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ELMERO_SDK_LOGIN) == 1)
            {
                SDKManager.Instance.GetTransformCode(delegate(BaseSDKManager.GetTransformCodeInfo info)
                {
                    proto.MSG_CS_UpdateTransformCode info_update = new proto.MSG_CS_UpdateTransformCode();
                    info_update.udid = info.udid;
                    info_update.code = info.code;
                    NetworkManager.Instance.SendMessage(info_update, true);

                    LoginManager.Instance.codeInfo = info;

                    Debug.Log(string.Format("SUCCESS，udid : {0}", info.udid));
                });
            }
        }

        protected override void OnVisible()
        {
            // set effect
            int effect_index = UserManager.Instance.EffectSetting;
            tg_effect[effect_index].value = true;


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




            FreshData();
            List<table.XgNoticeRecvRecord> records = TableManager.Instance.xg_notice_recv_.RecordList;

            // Hides all elements first, so only records that pass the type filter below are
            // visible.
            container_scroll_view_.HideAll();

            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].type == 0) continue;

                // Elements are keyed by table index i, so the same record reuses the same element
                // across openings.
                SystemSettingItem temp_element = container_scroll_view_.GetElement<SystemSettingItem>(i.ToString());

                if (temp_element == null)
                {
                    temp_element = container_scroll_view_.NewElement<SystemSettingItem>(i.ToString());
                }
                // D12 pads i to twelve digits, e.g. 7 becomes "slot000000000007", so the names
                // sort in text order the same way the indices sort by number.
                temp_element.gameObject.name = string.Format("slot{0:D12}", i);
                temp_element.BindData(records[i]);
            }
        }

        protected override void OnInvisible()
        {
            MSG_CS_SetPushFlag info = new MSG_CS_SetPushFlag();

            List<table.XgNoticeRecvRecord> records = TableManager.Instance.xg_notice_recv_.RecordList;

            // Uses the same type filter and keys as OnVisible; records without an element are left
            // out of the message, and each flag's id is the table index i.
            for (int i = 0; i < records.Count; i++)
            {

                if (records[i].type == 0) continue;

                SystemSettingItem temp_element = container_scroll_view_.GetElement<SystemSettingItem>(i.ToString());
                if (temp_element != null)
                {
                    XgPushInfo push_info = new XgPushInfo();
                    push_info.id = i;
                    push_info.flag = temp_element.tg_push.value;
                    info.infos.Add(push_info);
                }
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

            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
        }

        /// <summary>
        /// The sound-off marker is visible exactly when sound is off.
        /// </summary>
        private void FreshData()
        {
            obj_sound_close_.SetActive(!UserManager.Instance.SoundSetting);
        }

        public void Open()
        {
            Show = true;
        }

    }
}
