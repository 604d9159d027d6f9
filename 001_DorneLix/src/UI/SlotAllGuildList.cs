/*
 * One row of the all-guilds list, bound by the container to a GuildData that holds an index and a
 * GuildInfo. BindData stores the data and Refresh draws the id, name, level and member count.
 * Tapping the row sends a guild-detail request for the id cached at the last Refresh. Two
 * member-count labels carry the same text, and only one is shown, depending on whether the guild
 * is full.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    internal class SlotAllGuildList : SlotTypeBase
    {
        #region FIELDS

        public UILabel lb_guild_id;

        public UILabel lb_guild_name;

        public UILabel lb_level;

        public UILabel lb_member_count;

        public UILabel lb_member_full_count;

        public UISprite sp_bg;

        public GameObject obj_guild_item;

        /// <summary>
        /// Cached by Refresh so the click handler uses the guild last bound to this reused row.
        /// </summary>
        private int _guild_id;

        #endregion


        #region PROPREITES

        public GuildInfo Info
        {
            get { return Data.info_; }
        }

        public GuildData Data
        {
            get { return GridData as GuildData; }
        }


        public override UIWidget ElementBG
        {
            get
            {
                return sp_bg;
            }
        }

        public override UIDragScrollView DragScrollView
        {
            get
            {
                return this.GetComponent<UIDragScrollView>();
            }
        }

        public int index
        {
            get { return Data.index; }
        }

        #endregion


        #region METHODS

        /// <summary>
        /// The handler is added with +=, so calling this twice on one row sends two requests per
        /// click.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            UIEventListener.Get(obj_guild_item).onClick += OnGuildItemClick;
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();

            return false;
        }

        void OnGuildItemClick(GameObject go)
        {
            //find_guild_info    
            MSG_CS_GuildDetail msg_CS_GuildDetail = new MSG_CS_GuildDetail();
            msg_CS_GuildDetail.guild_id = _guild_id;
            Network.NetworkManager.Instance.SendMessage(msg_CS_GuildDetail, true);
        }

        void Refresh()
        {
            _guild_id = Info.guild_id;
            // Pads the id to five digits: id 42 gives "ID00042".
            lb_guild_id.text = string.Format("ID{0:D5}", Info.guild_id);
            lb_guild_name.text = Info.name;
            lb_level.text = string.Format(Locale.Text.s_LevelString, Info.level);

            int max_member = 0;
           GuildLevelRecord levelTable = TableManager.Instance.guild_level_.GetRecord(Info.level);
            if(levelTable!= null)
            {
                max_member = levelTable.max_member;
            }

            lb_member_count.text = "(" + Info.member_count + "/" + max_member + ")";
            lb_member_full_count.text = "(" + Info.member_count + "/" + max_member + ")";

            // If the level has no record, max_member is 0 and every guild counts as full. Example:
            // 30 of 30 shows the full label, 29 of 30 the normal one.
            lb_member_count.gameObject.SetActive(Info.member_count < max_member);
            lb_member_full_count.gameObject.SetActive(Info.member_count >= max_member);

            // Odd indexes get the first colour and even ones the second, so rows alternate.
            sp_bg.color = (index % 2) != 0 ? new Color(0.77254903f, 0.654902f, 0.45882353f) : new Color(0.9137255f, 0.7764706f, 0.5686275f);

            gameObject.SetActive(true);
        }

        /// <summary>
        /// Returns the table index of the first record whose max_flourish exceeds flourish, the
        /// last index if none does, and -1 for a null or empty table. Example: max_flourish 100,
        /// 300, 600 and flourish 250 gives 1; flourish 900 gives 2.
        /// </summary>
        public int GetGuildLevel(int flourish)
        {
            int level = -1;
            System.Collections.Generic.List<GuildLevelRecord> tableList = TableManager.Instance.guild_level_.RecordList;
            if (tableList == null) return level;
            for (int i = 0; i < tableList.Count; ++i)
            {
                level = i;
                if (tableList[i].max_flourish > flourish)
                {
                    break;
                }
            }
            return level;
        }

        #endregion

        #region flushList使用
        /// <summary>
        /// Item type handed to SetDataList; index drives the row striping.
        /// </summary>
        public class GuildData
        {
            public int index;
            public GuildInfo info_;
        }
        #endregion
    }
}
