/*
 * Lets a guild member send a guild-wide message as either a gold-priced mail or a diamond-priced
 * push, chosen with two tabs. A caller passes the server's free-message info through Open or
 * FreshData(message) before the panel is shown; OnVisible then resets to mail, subscribes to
 * currency changes and draws the labels. FreshData and OnMoneyUpdate redraw the cost, balance and
 * remaining-count labels from message_, the selected type and the player's currency.
 * OnConfirmClick checks the remaining count, the currency and the sender's guild title before it
 * sends an MSG_CS_GuildBroadCastMsg with the input text.
 */
using System;
using System.Text;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    sealed class GuildMessageSendPanel : Panel
    {
        #region Declaration




        /// <summary>
        /// Latest free-message info from the server. FreshData and OnConfirmClick read its
        /// push_remain_time and mail_remain_time, so it must be set before the panel is shown.
        /// </summary>
        MSG_SC_GuildFreeMessage message_;

        /// <summary>
        /// Shown only while mail is selected, beside the gold price.
        /// </summary>
        public UnityEngine.GameObject obj_gold;

        /// <summary>
        /// Shown only while push is selected, beside the diamond price.
        /// </summary>
        public UnityEngine.GameObject obj_diamond;

        /// <summary>
        /// 价格
        /// </summary>
        public UILabel lb_cost;

        /// <summary>
        /// 剩余钻石
        /// </summary>
        public UILabel lb_own_red;

        /// <summary>
        /// 剩余钻石
        /// </summary>
        public UILabel lb_own_normal;

        /// <summary>
        /// 免费时间
        /// </summary>
        public UILabel lb_left_free_time;

        /// <summary>
        /// 输入框
        /// </summary>
        public UIInput ip_message;

        /// <summary>
        /// 确定
        /// </summary>
        public UnityEngine.GameObject obj_confirm_btn;

        /// <summary>
        /// 邮件类型
        /// </summary>
        public UnityEngine.GameObject obj_mail_btn;

        /// <summary>
        /// 推送类型
        /// </summary>
        public UnityEngine.GameObject obj_push_btn;

        private TabGroup tab_group_ = new TabGroup();

        /// <summary>
        /// Selected delivery type. It drives which price, which currency and which remaining count
        /// every refresh and the confirm check use.
        /// </summary>
        private MSG_CS_GuildBroadCastMsg.MsgType message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.Mail;

        /// <summary>
        /// Fallback prices, replaced in OnEventSetup by record 0 of the guild config table when
        /// that record exists.
        /// </summary>
        private int MAIL_COST = 10000;

        private int PUSH_COST = 50;

        #endregion

        #region Method

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_confirm_btn).onClick += OnConfirmClick;
            UIEventListener.Get(obj_mail_btn).onClick += OnMailClick;
            UIEventListener.Get(obj_push_btn).onClick += OnPushClick;
            // Tabs are keyed by the enum's int value, so the tab ID and message_type_ name the
            // same choice.
            tab_group_.AddTab(new TabGroup.Tab(obj_mail_btn, (int)MSG_CS_GuildBroadCastMsg.MsgType.Mail));
            tab_group_.AddTab(new TabGroup.Tab(obj_push_btn, (int)MSG_CS_GuildBroadCastMsg.MsgType.Push));
            // Prices are read once at setup, so config changes made after setup do not reach this
            // panel.
            table.GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord(0);
            if (record != null)
            {
                MAIL_COST = record.broadcast_mail_cost;
                PUSH_COST = record.broadcast_push_cost;
            }
        }

        void OnPushClick(UnityEngine.GameObject go)
        {
            message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.Push;
            FreshData();
        }

        void OnMailClick(UnityEngine.GameObject go)
        {
            message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.Mail;
            FreshData();
        }

        /// <summary>
        /// Entry point for fresh server data while the panel may already be open. Clearing the
        /// input means any half-typed text is lost on every update.
        /// </summary>
        public void FreshData(MSG_SC_GuildFreeMessage message)
        {
            message_ = message;
            ip_message.value = string.Empty;
            FreshData();
        }

        /// <summary>
        /// Redraws for the current type: shows the matching currency icon, then the price and
        /// balance, then the remaining count formatted into the free-time text.
        /// </summary>
        void FreshData()
        {
            obj_diamond.SetActive(message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push);
            obj_gold.SetActive(message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Mail);

            OnMoneyUpdate();
            int time = message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push ? message_.push_remain_time : message_.mail_remain_time;
            lb_left_free_time.text = string.Format(Text.guild_message_fress_time, time);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            ip_message.label.text = StringTable.getValue("D_INPUT_DETAIL_2");
            // Each opening starts on mail, whatever type was chosen last time, and the tab with ID
            // 0 is highlighted.
            message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.Mail;
            tab_group_.SelectTabByID(0);
            // Both the diamond and gold notifiers call OnMoneyUpdate, so the balance redraws
            // whichever currency changes.
            UIManager.Instance.diamondNotifyer.Register(this, OnMoneyUpdate);
            UIManager.Instance.moneyNotifyer.Register(this, OnMoneyUpdate);
            FreshData();
        }

        /// <summary>
        /// Picks the price and the balance of the currency the selected type uses. When the player
        /// can pay, one label shows "balance/price" with the balance shortened by
        /// FormatClipValueString. When they cannot, the balance appears alone in the red label and
        /// the price in a separate "/price" label. Example: push price 50 and 30 diamonds show red
        /// "30" and "/50".
        /// </summary>
        void OnMoneyUpdate()
        {
            int cost = message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push ? PUSH_COST : MAIL_COST;
            int own = message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push ? UserManager.Instance.DynamicInfo.diamond : UserManager.Instance.DynamicInfo.gold;

            lb_own_normal.gameObject.SetActive(cost <= own);
            lb_own_red.gameObject.SetActive(cost > own);
            lb_cost.gameObject.SetActive(cost > own);
            lb_own_red.text = own.ToString();
            lb_cost.text = "/" + cost;
            lb_own_normal.text = new StringBuilder(32).Append(UICommon.FormatClipValueString(own)).Append("/").Append(cost).ToString();
        }

        public void Open(MSG_SC_GuildFreeMessage message)
        {
            message_ = message;
            Show = true;
        }

        public void OnConfirmClick(UnityEngine.GameObject go)
        {
            // A remaining count of zero or less blocks sending and shows a notice before any
            // currency check is made.
            int time = message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push ? message_.push_remain_time : message_.mail_remain_time;

            if (time <= 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS28"));
                return;
            }

            //手动钻石检查
            if (message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Push && !UserManager.Instance.IsDiamondEnough(PUSH_COST, true))
            {
                return;
            }

            //手动金币检查
            if (message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.Mail && !UserManager.Instance.IsGoldEnough(MAIL_COST, true))
            {
                return;
            }

            // Finds the sender's title by matching their network Guid in the member list of
            // MyGuildPanel's player page. If no entry matches, the title stays None and None's
            // title record decides the permission.
            GuildTitleType title = GuildTitleType.None;
            MyGuildPanel my_guild = UIManager.Instance.GetPanel<MyGuildPanel>();
            for (int i = 0; i < my_guild.playerPage.guild_member_list.Count; i++)
            {
                if (my_guild.playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    title = (GuildTitleType)my_guild.playerPage.guild_member_list[i].title;
                    break;
                }
            } 

            table.GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord((int)title);
            // Only a title whose seventh auth entry is positive may broadcast. Otherwise a notice
            // is shown and nothing is sent.
            if (record.auth[6] > 0)
            {
                if (ChatManager.Instance.HasIllegalCharacter(ip_message.value))
                {
                    return;
                }

                // An empty message gets a notice. Text with illegal characters returns silently
                // here, with no notice from this panel.
                if (ip_message.value.Equals(string.Empty))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                    return;
                }

                MSG_CS_GuildBroadCastMsg message = new MSG_CS_GuildBroadCastMsg();
                message.type = message_type_;
                message.msg = ip_message.value;
                // The panel stays open after sending, and message_ is not changed here.
                NetworkManager.Instance.SendMessage(message, true);
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS16"));
            }
        }

        #endregion
    }
}
