/*
 * Fills one row of a guild ranking list from a RankData: rank with a medal for the top three,
 * guild name, level, score and, when guild detail is present, its sign, leader, war entries and
 * war points. Labels that a layout lacks are skipped. A selection marker owned by a parent
 * GuildWarsStatePage or MyGuildRankPage is shown only on the row whose rank that page has
 * selected.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class RankingGuildItem : SlotTypeBase
    {
        #region UI
        public UILabel lb_rank;
        public UISprite icon;
        public UILabel lb_guild_name;
        public UILabel lb_guild_level;

        public GameObject obj_first;
        public GameObject obj_second;
        public GameObject obj_three;
        public GameObject obj_rank_others;

        public GameObject btn_click;
        public UIWidget widget;
        public UILabel lb_guild_power;
        public UILabel lb_leader_name;
        public UILabel lb_paly_times;
        public UILabel lb_integral;
        #endregion

        public enum GuildRankFromFunc
        {
            RANKING = 0,
            GUILD
        }

        /// <summary>
        /// Null when the bound data is not a RankData.
        /// </summary>
        public RankData Data
        {
            get
            {
                return GridData as RankData;
            }
        }

        /// <summary>
        /// Assignment replaces any earlier click handler instead of adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                UIEventListener.Get(btn_click).onClick = value;
            }
        }

        public GuildRankFromFunc FromFunc
        {
            get;
            set;
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        /// <summary>
        /// Hides the row first, then shows and fills it only when Valid holds. It returns true in
        /// both cases.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);

            if (Valid)
            {
                gameObject.SetActive(true);
                FreshData();
            }

            return true;
        }

        void FreshData()
        {
            // Each page has one marker, and it is only toggled while it sits inside this row; rows
            // that don't hold it leave it alone.
            var wars_page = gameObject.GetComponentInParent<GuildWarsStatePage>();
            if (wars_page != null && wars_page.selected.transform.IsChildOf(gameObject.transform))
            {
                wars_page.selected.SetActive(wars_page.selectedRankNum == Data.rank);
            }

            var rank_page = gameObject.GetComponentInParent<MyGuildRankPage>();
            if (rank_page != null && rank_page.selected.transform.IsChildOf(gameObject.transform))
            {
                rank_page.selected.SetActive(rank_page.selectedRankNum == Data.rank);
            }

            lb_guild_name.text = Data.info.name;
            lb_guild_level.text = string.Format(Locale.Text.level_string, Data.info.level); ;

            obj_first.SetActive(Data.rank == 1);
            obj_second.SetActive(Data.rank == 2);
            obj_three.SetActive(Data.rank == 3);
            // Rank 0 counts as unranked and uses the plain number style, like ranks past three.
            obj_rank_others.gameObject.SetActive(Data.rank > 3 || Data.rank == 0);

            lb_rank.text = Data.rank.ToString();

            if(lb_guild_power != null)
            {
                lb_guild_power.text = Data.info.score.ToString();
            }

            // The guild detail may be missing; the sign, leader and war fields are then left as
            // they were.
            if(Data.info.guid_info != null)
            {
                icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)Data.info.guid_info.sign);
                if(lb_leader_name != null)
                {
                    lb_leader_name.text = Data.info.guid_info.chief_name;
                }

                if(lb_paly_times != null)
                {
                    lb_paly_times.text = Data.info.guid_info.war_join_times.ToString();
                }

                // Unity's object-to-bool conversion skips the label when it is missing or
                // destroyed.
                if(lb_integral)
                {
                    lb_integral.text = Data.info.guid_info.war_point.ToString();
                }
            }
        }
    }
}
