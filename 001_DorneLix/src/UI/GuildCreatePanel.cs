/*
 * Collects a new guild's name, sign, declaration, join rule and minimum join level, then sends a
 * guild-create request to the server. OnEventSetup wires the buttons, makes the join-rule tabs
 * exclusive, fills the sign grid and builds the level popup. Open shows the panel and resets it
 * through RefreshData. OnCreateClick reads the shared selection fields (selectedSignIndex,
 * selectedLevelLimit, the checked tab and the notice text), validates the name, level and
 * diamonds, and only then sends MSG_CS_GuildCreate.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using table;
using DorneLix;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.UI
{
    sealed internal class GuildCreatePanel : Panel
    {
        public UIInput ip_guild_name;
        public UISprite sign;
        public GameObject priviewBtn;
        public GameObject signMenu;
        public UIGrid signGrid;
        public GameObject signTemp;
        public UILabel notice;
        public GameObject changeNotice;
        public UIToggle[] tabs;
        public Transform popupHoder;
        public GameObject obj_create_btn; 
        public UILabel lb_diamond;
        public UILabel lb_require_level;

        /// <summary>
        /// Popup prefab asset, read in OnEventSetup from the resource that OnLoadRes queued under
        /// the same path.
        /// </summary>
        private GameObject popup;
        private PopupListCenter popupList;
        /// <summary>
        /// Level values that run parallel to the popup's display strings, so a popup index maps
        /// straight to a level.
        /// </summary>
        private List<int> levelList = new List<int>();

        private int selectedSignIndex;
        private int selectedLevelLimit;
        private const int MAX_LEVEL_LIMIT = 100;
        public GuildCreatePanel() { }

        override protected void OnLoadRes()
        {
            base.OnLoadRes();
            AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
        }

        override protected void OnEventSetup()
        {
            // Registering here makes the diamond label redraw whenever the player's diamond count
            // changes, not only when the panel opens.
            UIManager.Instance.diamondNotifyer.Register(this, OnDiamondUpdate);
            popup = GetLoadRes("Prefabs_UI/Common/create_popup_list_up") as GameObject;
            UIEventListener.Get(changeNotice).onClick += OnModifyNoticeClick;
            UIEventListener.Get(priviewBtn).onClick += OnPriviewClick;
            UIEventListener.Get(signMenu).onClick += ClosePriviewClick;
            UIEventListener.Get(obj_create_btn).onClick += OnCreateClick;
            // Giving every tab the same group makes the toggles mutually exclusive, so at most one
            // join rule is checked; tab 0 is the default.
            int creatturnGroup = GenTabGroupValue();
            for (int i = 0; i < tabs.Length; ++i)
            {
                tabs[i].group = creatturnGroup;
            }
            tabs[0].value = true;

            CreatSign();
            ShowPopupList();
        }

        void CreatSign()
        {
            // Makes one clickable copy of signTemp per entry in guild_signs and stores the loop
            // index in the listener's parameter, which SignSelected reads back as the sign index.
            for (int i = 0; i < Atlas.Sprite.guild_signs.Length; ++i)
            {
                GameObject o = UICommon.InstantiatePrefabToHolder(signTemp, signGrid.transform, 1f);
                UISprite s = o.GetComponent<UISprite>();
                if (s != null)
                {
                    s.gameObject.SetActive(true);
                    s.spriteName = Atlas.Sprite.guild_signs[i];
                    UIEventListener listener = UIEventListener.Get(s.gameObject);
                    listener.onClick += (GameObject go) => { SignSelected(go); };
                    listener.parameter = i;
                }
            }
        }
        void SignSelected(GameObject go)
        {
            // The parameter was boxed as an int in CreatSign, so this cast relies on that.
            selectedSignIndex = (int)UIEventListener.Get(go).parameter;
            SetSign(selectedSignIndex);
        }

        void SetSign(int index)
        {
            sign.spriteName = GuildManager.Instance.GetGuildSignSpriteName(index);
        }

        void OnPriviewClick(GameObject go)
        {
            signMenu.gameObject.SetActive(true);
        }

        void ClosePriviewClick(GameObject go)
        {
            signMenu.gameObject.SetActive(false);
        }

        void OnModifyNoticeClick(GameObject go)
        {
            // Opens the bulletin editor in create-declaration mode; SetNotice is public, and the
            // text in notice is what OnCreateClick sends as the declaration.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>(p => {
                GuildChangeBulletinPanel panel = p as GuildChangeBulletinPanel;
                if (panel)
                {
                    panel.Open(ChangeGuidNoticeType.CreateGuidDeclaration);
                }
            },false,false));
        }

        public void SetNotice(string text)
        {
            notice.text = text;
        }
                
        /// <summary>
        /// Builds the join-level choices once, from OnEventSetup: the configured open level first,
        /// then each multiple of ten above it up to 100. With open_level 25, 25/10 is 2, so the
        /// loop runs 8 times and adds 30, 40, ... 100, giving 25, 30, ..., 100.
        /// </summary>
        void ShowPopupList()
        {
            if (popupList == null)
            {
                popupList = UICommon.InstantiatePrefabToHolder(popup, popupHoder).GetComponent<PopupListCenter>();
            }

            if (popupList != null)
            {
                List<string> nameList = new List<string>();
                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(46);
                if(record != null)
                {
                    levelList.Add(record.open_level);
                    nameList.Add(string.Format(Text.level_string, record.open_level));
                    for (int i = 0; i < 10-record.open_level / 10; i++)
                    {
                        int level = (i + 1 + record.open_level / 10) * 10; 
                        levelList.Add(level);
                        nameList.Add(string.Format(Text.level_string,level));
                    }
                }
                popupList.InitPopupList(string.Format(Text.level_string, record.open_level), PanelObj, 0, nameList);
                // The popup calls GetSelectedLevel with the chosen index, which must stay a valid
                // index into levelList.
                popupList.refresh = GetSelectedLevel;
            }
            //通过控制回调 设置刷新时的默认选项
            if (levelList.Count > 0)
            {
                // Sets selectedLevelLimit to the first entry, so the default matches the label the
                // popup starts with.
                GetSelectedLevel(0);
            }
        }

        private void GetSelectedLevel(int selectedIndex)
        {
            selectedLevelLimit = levelList[selectedIndex];
        }


        public void Open()
        {
            Show = true;
            // Writes the prompt text into the input's label as a hint; the typed name is read from
            // ip_guild_name.value.
            ip_guild_name.label.text = StringTable.getValue("D_INPUT_DETAIL_1");
            RefreshData();
        }

        void RefreshData()
        {
            // Resets the sign choice, the sign menu and the declaration, so text from an earlier
            // visit is not carried into a new request.
            selectedSignIndex = 0;
            SetSign(0);
            signMenu.gameObject.SetActive(false);
            SetNotice(StringTable.getValue("D_SET_DECLARATION"));

            GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord(0);
            if (record == null) { return; }

            // Red marks a required level above the player's current level.
            if (record.create_level_limit > UserManager.Instance.DynamicInfo.level) {
                lb_require_level.color = Color.red;
            }
            else {
                lb_require_level.color = Color.white;
            }
            lb_require_level.text = record.create_level_limit.ToString();

            OnDiamondUpdate();
        }

        /// <summary>
        /// Writes "owned/cost" with NGUI colour tags: the owned part turns red when the cost
        /// exceeds the diamonds held, and "[-]" ends the colour before the slash. With 300 diamonds
        /// and a cost of 500, the label is "[FF0F26]" + formatted 300 + "[-]/500".
        /// </summary>
        void OnDiamondUpdate()
        {
            GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord(0);
            if (record == null) { return; }

            string colorTag;
            if (record.create_diamond_cost > UserManager.Instance.DynamicInfo.diamond)
                colorTag = "[FF0F26]";
            else
                colorTag = "[FFFFFF]";

            lb_diamond.text = new StringBuilder(64).Append(colorTag).Append(
                UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond)).Append("[-]/")
                .Append(record.create_diamond_cost).ToString();
        }
                
        public void OnCreateClick(GameObject go)
        {
            // Stops here with no notice of this panel's own when the name contains illegal
            // characters.
            if (ChatManager.Instance.HasIllegalCharacter(ip_guild_name.value))
            {
                return;
            }
            if (ip_guild_name.value.Equals(string.Empty))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.guild_name_cannot_empty);
                return;
            }

            // Names longer than six characters are refused before anything else is checked.
            if (ip_guild_name.value.Length > 6)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS40"));
                return;
            }

            if (ip_guild_name.value.Contains(" "))
            {
                UIManager.Instance.Notice(Text.have_blank);
                return;
            }
            GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord(0);
            if (record == null) { return; }
                    
            if (UserManager.Instance.DynamicInfo.level < record.create_level_limit) {
                UIManager.Instance.Notice(Text.guild_create_not_enough_level);
                return;
            }
            
            if (UserManager.Instance.IsDiamondEnough(record.create_diamond_cost, true)) {
                GuildJoinCondition cond = GuildJoinCondition.GUILD_JOIN_WITHOUT_AUTHENTICATION;
                // The index of the first checked tab is cast straight to GuildJoinCondition, so
                // tab order must match the enum's numeric order; with no tab checked, the request
                // uses join without authentication.
                for (int i = 0; i < tabs.Length; i++) {
                    if (tabs[i].value) {
                        cond = (GuildJoinCondition)i;
                        break;
                    }
                }

                MSG_CS_GuildCreate msg = new MSG_CS_GuildCreate();
                msg.guild_name = ip_guild_name.value;
                msg.declaration = notice.text;
                msg.sign = (uint)selectedSignIndex;
                msg.join_condition = cond;
                msg.join_level_limit = selectedLevelLimit;
                NetworkManager.Instance.SendMessage(msg, true);
            }            
        }
    }
}
