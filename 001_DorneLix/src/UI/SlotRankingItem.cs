/*
 * Holds the data for one ranking row and draws it. RankData bundles the server rank info, the
 * content text or icon, the rank and list index, the rank list record and the query type.
 * SlotRankingItem reads bit 1 of the record's show_param to choose between a user row with a hero
 * icon and a row without one whose click opens guild details. It reads bit 2 to hide the content
 * area. SetupPrefabGameObject must run before the hero icon can appear, since it creates the icon
 * square and wires both click handlers.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 存储Slot里的一些数据结构。
    /// </summary>
    public class RankData
    {
        public proto.RankInfo info;
        public string content;
        public int rank;
        public int index;
        public bool ifIcon;
        public table.RankListRecord Record;
        public proto.RankQueryType QueryType;

        /// <summary>
        /// Stores its arguments unchanged; index only decides the shown rank for the season-end
        /// query.
        /// </summary>
        public RankData(proto.RankInfo Info,string Content,int Rank,bool ifIcon,table.RankListRecord record_,int index,proto.RankQueryType query_type)
        {
            this.info = Info;
            this.content = Content;
            this.rank = Rank;
            this.ifIcon = ifIcon;
            this.index = index;
            Record = record_;
            QueryType = query_type;
        }
    }

    class SlotRankingItem : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_level;
        public Transform tf_icon_pos;
        public UILabel lb_rank_content;
        public UILabel lb_content_num;
        public TexturePoint tp_content_icon;
        public UILabel lb_icon_num;
        public UISprite script_widget_bg_;
        public Transform tf_info;
        public GameObject obj_content;
        public Vector2 offset;

        public UILabel lb_rank;

        public GameObject military_root;
        public UISprite sp_military_rank;
        public UILabel lb_military_rank;

        public GameObject obj_first;
        public GameObject obj_second;
        public GameObject obj_three;
        public GameObject obj_other;

        GridMainHeroSquare mainHero;
        GridHero gridHero;

        RankData rankingInfo;

        public override UIWidget ElementBG
        {
            get
            {
                return script_widget_bg_;
            }
        }


        public void SetupPrefabGameObject(GameObject grid_hero)
        {
            var square = UICommon.InstantiatePrefabToHolder(grid_hero, tf_icon_pos, 1, 0, 0);

            mainHero = square.GetComponent<GridMainHeroSquare>();
            mainHero.IconClick = ShowDetailClick;
            // The whole row and its icon both open the details.
            UIEventListener.Get(this.gameObject).onClick = ShowDetailClick;
        }

        public override bool BindData(object grid_data)
        {
            rankingInfo = grid_data as RankData;
            Refresh();

            return true;
        }

        void ShowDetailClick(GameObject go)
        {
            // Rows without a positive guid are not clickable.
            if (rankingInfo.info.guid <= 0)
                return;

            if ((rankingInfo.Record.show_param & 1) == 0)
            {
                // The player's own row, matched by name, opens nothing.
                if (UserManager.Instance.DynamicInfo.name == rankingInfo.info.name) return;
                // The guid is reinterpreted as unsigned without overflow checking; positive values
                // pass through unchanged.
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(unchecked((ulong)(rankingInfo.info.guid)), false);
            }
            else
            {
                proto.MSG_CS_GuildDetail msg = new proto.MSG_CS_GuildDetail();
                msg.guild_guid = (long)rankingInfo.info.guid;
                DorneLix.Network.NetworkManager.Instance.SendMessage(msg);
            }
        }

        void Refresh()
        {
            // Offsets apply per hidden part: with show_param 1, the x offset is 0 and the y offset
            // applies, with the icon hidden and the content shown. With 3, both offsets are 0 and
            // both parts are hidden.
            tf_info.localPosition = new Vector3(((rankingInfo.Record.show_param & 1) == 0) ? offset.x : 0, ((rankingInfo.Record.show_param & 2) == 0) ? offset.y : 0, 0);
            obj_content.SetActive((rankingInfo.Record.show_param & 2) == 0);
            tf_icon_pos.gameObject.SetActive((rankingInfo.Record.show_param & 1) == 0);

            lb_name.text = rankingInfo.info.name;
            lb_level.text = string.Format(Locale.Text.level_string, rankingInfo.info.level);
            lb_icon_num.gameObject.SetActive(rankingInfo.ifIcon);
            lb_rank_content.gameObject.SetActive(!rankingInfo.ifIcon);
            // The score goes to the icon label or to the content number label, depending on
            // ifIcon.
            if (rankingInfo.ifIcon)
            {
                tp_content_icon.SetIcon(rankingInfo.content);
                lb_icon_num.text = rankingInfo.info.score.ToString();
            }
            else
            {
                lb_rank_content.text = rankingInfo.content;
                lb_content_num.text = rankingInfo.info.score.ToString();
            }

            if (rankingInfo.info.icon != null)
            {
                var record = TableManager.Instance.hero_.GetRecord(rankingInfo.info.icon.hero_id);
                // The icon is skipped when SetupPrefabGameObject has not created the square.
                if (record != null && mainHero != null)
                {
                    mainHero.SetIcon(record.icon);
                }
            }

            // Military rank shows only for rows that carry guild member info.
            var bShowMilitary = !(rankingInfo.info.guild_member_info == null);                        
            military_root.gameObject.SetActive(bShowMilitary);
            if (bShowMilitary)
            {
                sp_military_rank.spriteName = GuildManager.Instance.GetMilitaryIcon((int)rankingInfo.info.guild_member_info.military_rank);
                sp_military_rank.MakePixelPerfect();
                lb_military_rank.text = GuildManager.Instance.GetMilitaryName((int)rankingInfo.info.guild_member_info.military_rank);
            }

            // The season-end query ranks by list position, so index 0 shows as 1; other queries
            // use the given rank.
            var rank = rankingInfo.QueryType == proto.RankQueryType.RQT_PVP_SEASON_END ? (rankingInfo.index + 1) : rankingInfo.rank;
            lb_rank.text = rank.ToString();
            obj_first.SetActive(rank == 1);
            obj_second.SetActive(rank == 2);
            obj_three.SetActive(rank == 3);
            // Rank 0 is grouped with ranks above 3 under the plain marker.
            obj_other.SetActive(rank > 3 || rank == 0);
             
            gameObject.SetActive(true);

        }
    }
}
