/*
 * Team lobby for an activity: the player picks a difficulty through a tab group of toggles, sees
 * the list of existing teams and can join one. Open binds the activity, marks each difficulty
 * toggle as hidden, locked or available by player level, selects the first tab, and keeps the
 * panel shown only if the logic data can initialise that difficulty. Changing tabs runs the checks
 * again and goes back to last_select_diff_ on failure. Joining goes through TeamManager in one of
 * three ways: directly, by a typed password with no team id, or after TeamChatPanel collects a
 * password and calls confirmPassword.
 */
namespace DorneLix.UI
{
    using DorneLix.Table;
    using proto;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    internal sealed class TeamCopyPanel : Panel
    {
        public UILabel name_;
        public UILabel team_password_;
        public UIInput team_password_input_;
        public List<UIToggle> diff_toggles_;
        public UIButton btn_close_;
        public UIButton btn_enter_;
        public ContainerScrollView script_team_scroll_view;
        public GameObject obj_team_slot_item;
        private uint activity_id_;
        private TeamCreatePanel.LogicData logic_data_;
        private TabGroup tab_group_ = new TabGroup();
        /// <summary>
        /// Index of the last accepted difficulty tab. It is -1 until Open selects one, and it is
        /// the tab restored when a new selection is rejected.
        /// </summary>
        private int last_select_diff_ = -1;

        private void confirmPassword(TeamChatPanelDelegateParam param)
        {
            // Callback for TeamChatPanel; joins the chosen team with its id, its guid and the
            // password the player entered there.
            TeamManager.Instance.Send_MSG_CS_TeamJoin(param.team_id_, param.team_guid_, param.password_, TeamManager.Instance.StartMatching, false);
        }

        private void OnChangeDiffClick()
        {
            TabGroup.Tab tab2;
            bool flag = false;
            // The tab group already holds the clicked tab as selected; the checks below decide
            // whether it stays selected.
            int selectedTab = this.tab_group_.GetSelectedTab(out tab2);
            if ((selectedTab >= 0) && (selectedTab < this.diff_toggles_.Count))
            {
                bool valid = true;
                // Only the default team logic validates the difficulty; any other logic id accepts
                // any in-range tab. For example, a level-20 player selecting a difficulty that
                // requires level 30 sees the notice with 30, and the tab reverts.
                if (this.logic_data_.logic_id == TeamLogicID.TeamLogicDefault)
                {
                    ActivityDiffAdapter adapter = this.logic_data_.adapter.GetDiffAdapter(selectedTab);
                    if ((adapter == null) || !adapter.Valid)
                    {
                        valid = false;
                    }
                    else if (UserManager.Instance.DynamicInfo.level < adapter.Record.level_require)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_MERCHANT_TIPS001"), adapter.Record.level_require));
                        valid = false;
                    }
                    else if (!this.logic_data_.InitActivity(selectedTab))
                    {
                        valid = false;
                    }
                }
                if (valid)
                {
                    this.UpdateInfo();
                    this.last_select_diff_ = selectedTab;
                    flag = true;
                }
            }
            if (!flag)
            {
                // Restores the previous tab; while last_select_diff_ is still -1, the index passed
                // is -1.
                this.tab_group_.SelectTab(this.last_select_diff_);
            }
        }

        /// <summary>
        /// Joins by password alone: uint.MaxValue and InvalidGuid name no team. Open fills the
        /// label with a one-character placeholder, which fails the length check until the player
        /// replaces it with an entry of password_length characters.
        /// </summary>
        private void OnEnterClick()
        {
            if (this.team_password_.text == string.Empty)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS16"));
            }
            else if (this.team_password_.text.Length != TeamChatPanel.password_length)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS15"));
            }
            else
            {
                TeamManager.Instance.Send_MSG_CS_TeamJoin(uint.MaxValue, DorneLix.Util.Guid.InvalidGuid, this.team_password_.text, TeamManager.Instance.StartMatching, false);
            }
        }

        private void OnEnterTeamClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamSelect componentInParent = go.transform.GetComponentInParent<SlotTeamSelect>();
                if (componentInParent != null)
                {
                    // A team that needs a password opens TeamChatPanel asynchronously in password
                    // mode, and the join is sent later from confirmPassword. Otherwise the join is
                    // sent at once with the password stored in the slot's data.
                    if (componentInParent.Data.need_password)
                    {
                        TeamChatPanelDelegateParam panel_delegate_param = new TeamChatPanelDelegateParam {
                            type_ = TeamChatPanelType.password,
                            title_ = DorneLix.Locale.Text.team_password_title,
                            team_id_ = (uint) componentInParent.Data.id,
                            team_guid_ = componentInParent.Data.team_guid,
                            password_ = string.Empty,
                            chat_content_ = string.Empty
                        };
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamChatPanel>(delegate (Panel p) {
                            ((TeamChatPanel) p).Open(new TeamChatPanelDelegate(this.confirmPassword), panel_delegate_param);
                        }, false, false));
                    }
                    else
                    {
                        TeamManager.Instance.Send_MSG_CS_TeamJoin((uint) componentInParent.Data.id, componentInParent.Data.team_guid, componentInParent.Data.password, TeamManager.Instance.StartMatching, false);
                    }
                }
            }
        }

        protected override void OnEventSetup()
        {
            this.script_team_scroll_view.Init(this.obj_team_slot_item, 1f, 0f, 0f);
            UIEventListener.Get(this.btn_enter_.gameObject).onClick = delegate (GameObject go) {
                this.OnEnterClick();
            };
            UIEventListener.Get(this.btn_close_.gameObject).onClick = delegate (GameObject go) {
                base.Show = false;
            };
            // Each toggle becomes a tab whose index is its position in diff_toggles_, the same
            // index that GetDiffAdapter uses. All toggles share one handler, which reads the
            // selection from the tab group.
            int index = 0;
            int count = this.diff_toggles_.Count;
            while (index < count)
            {
                UIToggle item = this.diff_toggles_[index];
                this.tab_group_.AddTab(new TabGroup.Tab(item.gameObject, index));
                UIEventListener.Get(item.gameObject).onClick = delegate (GameObject go) {
                    this.OnChangeDiffClick();
                };
                index++;
            }
        }

        public void Open(uint activity_id)
        {
            this.activity_id_ = activity_id;
            // The panel is shown here and then set to flag at the end, so a missing activity or a
            // failed InitActivity leaves it hidden.
            base.Show = true;
            bool flag = false;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(activity_id);
            if (activity != null)
            {
                bool flag2;
                this.logic_data_.adapter = activity;
                this.name_.text = StringTable.getValue(activity.Record.name);
                this.team_password_.text = "无";
                int level = UserManager.Instance.DynamicInfo.level;
                for (int i = 0; i < this.diff_toggles_.Count; i++)
                {
                    flag2 = false;
                    ActivityDiffAdapter diffAdapter = activity.GetDiffAdapter(i);
                    // Missing or invalid difficulties are hidden. Valid ones are displayed, and
                    // marked enabled only when the player's level meets level_require.
                    if ((diffAdapter == null) || !diffAdapter.Valid)
                    {
                        this.SetDiffStatus(this.diff_toggles_[i].transform, false, false, string.Empty);
                    }
                    else
                    {
                        flag2 = level >= diffAdapter.Record.level_require;
                        this.SetDiffStatus(this.diff_toggles_[i].transform, flag2, true, StringTable.getValue(diffAdapter.Record.name));
                    }
                }
                // The first tab is always selected on open, even if that difficulty is locked or
                // hidden; InitActivity then decides whether the panel stays shown.
                this.tab_group_.SelectTab(0);
                TabGroup.Tab tab = null;
                this.last_select_diff_ = this.tab_group_.GetSelectedTab(out tab);
                if (this.logic_data_.InitActivity(this.last_select_diff_))
                {
                    this.UpdateInfo();
                    flag = true;
                }
            }
            base.Show = flag;
        }

        private void reloadTeamList()
        {
            // The list is cleared and rebuilt with one slot per entry in TeamManager.TeamList,
            // each keyed by its index string and bound to its list index. The enter handler is
            // attached when a slot is created. Nothing is built when no tab is selected.
            this.script_team_scroll_view.ClearAll();
            TabGroup.Tab tab = null;
            this.tab_group_.GetSelectedTab(out tab);
            if (tab != null)
            {
                for (uint i = 0; i < TeamManager.Instance.TeamList.Count; i++)
                {
                    SlotTeamSelect element = this.script_team_scroll_view.GetElement<SlotTeamSelect>(i.ToString());
                    if (element == null)
                    {
                        element = this.script_team_scroll_view.NewElement<SlotTeamSelect>(i.ToString());
                        element.EnterBtnClick = new UIEventListener.VoidDelegate(this.OnEnterTeamClick);
                    }
                    element.BindData((int) i);
                }
                this.script_team_scroll_view.Reposition(true, true);
            }
        }

        /// <summary>
        /// label1 shows the name for available difficulties and label2 for locked ones. Both
        /// children must exist under the toggle, and both receive the same text.
        /// </summary>
        private void SetDiffStatus(Transform diff, bool enable, bool display, string des = "")
        {
            diff.gameObject.SetActive(display);
            diff.FindChild("label1").gameObject.SetActive(enable);
            diff.FindChild("label2").gameObject.SetActive(!enable);
            diff.FindChild("label1").GetComponent<UILabel>().text = des;
            diff.FindChild("label2").GetComponent<UILabel>().text = des;
        }

        public void UpdateInfo()
        {
            this.reloadTeamList();
        }
    }
}
