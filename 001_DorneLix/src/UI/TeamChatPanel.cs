/*
 * Small modal panel that collects either a team password or a chat message and returns it to the
 * caller. Open stores a callback and a parameter object, shows the team or world section depending
 * on the title, and clears that section's input. OnConfirm validates the entered text, writes it
 * into the same parameter object and invokes the callback before hiding. The panel also shows the
 * world free-chat count or the count of a consumable item, and focus events on the inputs shift
 * the root up and back down.
 */
namespace DorneLix.UI
{
    using DorneLix.Locale;
    using DorneLix.Table;
    using table;
    using UnityEngine;

    /// <summary>
    /// Carries request data into the panel and the entered result back out. OnConfirm fills
    /// password_ for the password type or chat_content_ for the chat type, then passes this same
    /// instance to the callback.
    /// </summary>
    public class TeamChatPanelDelegateParam
    {
        public string title_;
        public uint team_id_;
        public ulong team_guid_;
        public string password_;
        public string chat_content_;
        public TeamChatPanelType type_;
    }

    internal sealed class TeamChatPanel : Panel
    {
        public GameObject root;
        public UILabel title_;
        public GameObject team_chat;
        public GameObject world_chat;
        public UILabel team_password_;
        public UIInput team_password_input_;
        public UILabel horn_cout;
        public UILabel free;
        public UISprite horn;
        public UILabel world_password_;
        public UIInput world_password_input_;
        public UIButton btn_confirm_;
        public BoxCollider screen_close_collider_;
        public UIInput input_delegate_obj_1;
        public UIInput input_delegate_obj_2;
        private TeamChatPanelDelegate team_chat_delegate_;
        private TeamChatPanelDelegateParam team_chat_delegate_param_;
        /// <summary>
        /// Exact length a team password must have; TeamCopyPanel checks against the same value.
        /// </summary>
        public static int password_length = 6;
        /// <summary>
        /// Measured with string.Length, in UTF-16 characters, and checked against the label that
        /// supplies the chat content.
        /// </summary>
        public static int max_chat_content_length = 40;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(this.btn_confirm_.gameObject).onClick = delegate (GameObject go) {
                this.OnConfirm();
            };
            UIEventListener.Get(this.screen_close_collider_.gameObject).onClick = delegate (GameObject go) {
                base.Show = false;
            };
            // Both inputs share the same handlers, so focusing either one moves the root.
            this.input_delegate_obj_1.onInputActive = new UIInput.DelOnInputActive(this.OnInputActive);
            this.input_delegate_obj_2.onInputActive = new UIInput.DelOnInputActive(this.OnInputActive);
            this.input_delegate_obj_1.onInputHide = new UIInput.DelOnInputHide(this.OnInputHide);
            this.input_delegate_obj_2.onInputHide = new UIInput.DelOnInputHide(this.OnInputHide);
        }

        public void OnInputActive(GameObject go)
        {
            Debug.Log("OnInputActive: gameobject.name = " + go.name);
            // Moves the root to y=200 while an input is active; OnInputHide returns it to y=-20.
            this.root.gameObject.transform.localPosition = new Vector3(0f, 200f, 0f);
        }

        public void OnInputHide(GameObject go)
        {
            Debug.Log("OnInputHide: gameobject.name = " + go.name);
            this.root.gameObject.transform.localPosition = new Vector3(0f, -20f, 0f);
        }

        private void OnConfirm()
        {
            // Password type: empty text, and any length other than password_length, are rejected
            // with a notice. For example, "1234" fails because its length is 4, while "123456"
            // passes.
            if (this.team_chat_delegate_param_.type_ == TeamChatPanelType.password)
            {
                if (this.team_password_.text == string.Empty)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS16"));
                    return;
                }
                if (this.team_password_.text.Length != password_length)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS15"));
                    return;
                }
                this.team_chat_delegate_param_.password_ = this.team_password_.text;
            }
            else if (this.team_chat_delegate_param_.type_ == TeamChatPanelType.chatcontent)
            {
                // Emptiness is tested on the label of the section that the title selects, and only
                // when the title equals one of the two chat titles. For any other title, the team
                // label is used without this check.
                if (((this.team_password_.text == string.Empty) && (this.team_chat_delegate_param_.title_ == DorneLix.Locale.Text.team_chat_title)) || ((this.world_password_.text == string.Empty) && (this.team_chat_delegate_param_.title_ == DorneLix.Locale.Text.world_chat_title)))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                    return;
                }
                string content = (this.team_chat_delegate_param_.title_ == DorneLix.Locale.Text.world_chat_title) ? this.world_password_.text : this.team_password_.text;
                // For example, 41 characters are rejected and 40 pass.
                if (content.Length > max_chat_content_length)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS002"));
                    return;
                }
                // Text that this check rejects returns without hiding the panel or calling back.
                if (ChatManager.Instance.HasIllegalCharacter(content))
                {
                    return;
                }
                if (this.team_chat_delegate_param_.title_ == DorneLix.Locale.Text.world_chat_title)
                {
                    this.team_chat_delegate_param_.chat_content_ = this.world_password_.text;
                }
                else
                {
                    this.team_chat_delegate_param_.chat_content_ = this.team_password_.text;
                }
            }
            // Other types skip both branches and call back with the parameter unchanged. The panel
            // hides only after the callback has run.
            this.team_chat_delegate_(this.team_chat_delegate_param_);
            base.Show = false;
        }

        public void Open(TeamChatPanelDelegate delegate_, TeamChatPanelDelegateParam param_)
        {
            // The callback and parameter are kept until the next Open; OnConfirm reads both.
            this.team_chat_delegate_ = delegate_;
            this.team_chat_delegate_param_ = param_;
            this.title_.text = this.team_chat_delegate_param_.title_;
            // The world title selects the world section; every other title selects the team
            // section. Only the chosen section's label and input are cleared.
            if (this.title_.text == DorneLix.Locale.Text.world_chat_title)
            {
                this.team_chat.SetActive(false);
                this.world_chat.SetActive(true);
                this.world_password_.text = string.Empty;
                this.world_password_input_.value = string.Empty;
                this.world_password_input_.UpdateLabel();
            }
            else
            {
                this.team_chat.SetActive(true);
                this.world_chat.SetActive(false);
                this.team_password_.text = string.Empty;
                this.team_password_input_.value = string.Empty;
                this.team_password_input_.UpdateLabel();
            }
            this.RefreshWorldTimesItems();
            base.Show = true;
        }

        public void RefreshWorldTimesItems()
        {
            // Compares the world free-chat count with a cap taken from the first integer of a
            // global table record. For example, a count of 2 with a cap of 5 shows the free marker
            // and "2/5", while a count of 5 switches to the item view. If the record is missing,
            // the cap stays 0 and the item view is shown.
            int worldFreeChatTimes = ChatManager.Instance.WorldFreeChatTimes;
            int num2 = 0;
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_MAX_WORLD_MSG_TIMES");
            if (record != null)
            {
                num2 = record.r_int[0];
            }
            if (worldFreeChatTimes < num2)
            {
                this.free.gameObject.SetActive(true);
                this.horn.gameObject.SetActive(false);
                this.horn_cout.text = string.Empty + worldFreeChatTimes + "/" + num2;
            }
            else
            {
                this.free.gameObject.SetActive(false);
                this.horn.gameObject.SetActive(true);
                // Shows the item count over 1. A count of 0 is wrapped in NGUI colour markup that
                // renders it red, giving "[FF0000]0[-]/1".
                if (ItemManager.Instance.GetPropItemCountByID(0x434E8C) >= 1)
                {
                    this.horn_cout.text = string.Concat(new object[] { ItemManager.Instance.GetPropItemCountByID(0x434E8C), "/1" });
                }
                else
                {
                    this.horn_cout.text = string.Concat(new object[] { "[FF0000]", ItemManager.Instance.GetPropItemCountByID(0x434E8C), "[-]/1" });
                }
            }
        }
    }
}
