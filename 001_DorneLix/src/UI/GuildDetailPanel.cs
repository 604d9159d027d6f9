/*
 * Shows a server-sent guild detail message and lets a player who is in no guild apply to join it.
 * Open stores the message and shows the panel; OnVisible fills the labels from it; OnApplyClick
 * checks again that the player is in no guild and meets the level limit before sending the join
 * request for that guild's id.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Network;
using proto;
using table;
using DorneLix.Locale;
using DorneLix;

namespace DorneLix.UI
{
    sealed internal class GuildDetailPanel : Panel
    {
        public MyGuildSameInformation guildInfo;
        public UILabel lb_flourish;
        public UILabel lb_condition;
        public GameObject obj_apply_btn;
        /// <summary>
        /// Null until Open runs; OnVisible and OnApplyClick both read it, so the panel has to be
        /// shown through Open.
        /// </summary>
        private MSG_SC_GuildDetail _message = null;
        public GuildDetailPanel() {}

        override protected void OnEventSetup()
        {
            UIEventListener.Get(obj_apply_btn).onClick += OnApplyClick;
        }

        override protected void OnVisible()
        {
            base.OnVisible();

            // The apply button is hidden when the player already belongs to a guild.
            obj_apply_btn.SetActive(!GuildManager.Instance.IsHaveGuild(false));
            guildInfo.ShowData(_message.detail);
            lb_flourish.text = _message.detail.flourish.ToString();
            // A negative limit leaves the label untouched, and a forbidden join rule overwrites
            // the level text, so the forbid message wins.
            if (_message.detail.join_level_limit >= 0)
            {
                lb_condition.text = string.Format(Text.guild_join_limit_level, _message.detail.join_level_limit);
            }
            if (_message.detail.join_condition == GuildJoinCondition.GUILD_JOIN_FORBIDDEN)
            {
                lb_condition.text = Text.guild_join_forbid;
            }
        }

        public void Open(MSG_SC_GuildDetail msg)
        {
            _message = msg;
            Show = true;
        }

        public void OnApplyClick(GameObject go)
        {
            if (GuildManager.Instance.IsHaveGuild(false))
            {
                UIManager.Instance.Notice(Text.already_in_guild);
                return;
            }

            if (UserManager.Instance.DynamicInfo.level < _message.detail.join_level_limit)
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_GUILD_TIPS14"), _message.detail.join_level_limit));
                return;
            }

            MSG_CS_GuildApplyJoin msg = new MSG_CS_GuildApplyJoin();
            msg.guild_id = _message.detail.guild_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
