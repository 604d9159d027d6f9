/*
 * Draws one row of the power ranking list. The row takes the RankData built by the page: the
 * server reply, the reward config record and its 0-based rank. From these it shows the rank badge,
 * the player ranked at that position (or an empty state) and up to four rewards. InstanciatePrefab
 * must run before binding so the award slots exist. Clicking the hero icon asks for that player's
 * profile while the activity is still running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class ActivityCombatRankItem : SlotTypeBase
    {
        public GameObject obj_title_other;

        public GameObject obj_title_mine;

        public GameObject obj_my_frame;

        public UISprite sp_talent;

        public TexturePoint tp_icon;

        public UILabel lb_name;

        public UILabel lb_combat_power;

        public UISprite sp_vip_level_01;

        public UISprite sp_vip_level_02;

        public GameObject obj_vip_level;

        public UILabel lb_level;

        public UILabel lb_rank_desc;

        public GameObject obj_rank_one;

        public GameObject obj_rank_two;

        public GameObject obj_rank_three;

        public UILabel lb_rank_other;

        public GameObject obj_none;

        public GameObject obj_info;

        public UIGrid grid_;

        public UIWidget widget;

        private List<GridAward> award_list = new List<GridAward>();

        public UIEventListener.VoidDelegate IconClick
        {
            // Assigning this replaces any earlier click handler on the talent sprite instead of
            // adding another.
            set { UIEventListener.Get(sp_talent.gameObject).onClick = value; }
        }

        public RankData Data
        {
            get { return GridData as RankData; }
        }

        public proto.MSG_SC_ActivityCombatPowerRankOpen Message
        {
            get { return Data.message_; }
        }

        public table.ActivityRankConfigRecord Record
        {
            get { return Data.record_; }
        }

        public int Rank
        {
            get { return Data.rank_; }
        }

        public int MinPower
        {
            get { return Data.min_power_; }
        }

        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        public override bool BindData(object data)
        {
            // Always returns true. The row is hidden first and is shown again only when Valid, so
            // a row that is not valid stays hidden.
            GridData = data;
            gameObject.SetActive(false);
            if (this.Valid){
                gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        public void InstanciatePrefab(GameObject obj_templet)
        {
            // Creates four award slots. FreshData fills them in order and hides the ones without a
            // reward.
            for (int i = 0; i < 4; ++i){
                GridAward ga = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, grid_.transform, 0.6f);
                award_list.Add(ga);
            }
            grid_.Reposition();
        }

        private void FreshData()
        {
            // Ranks 0 to 2 use the three badge objects, and later ranks use the numeric label with
            // the 1-based rank.
            obj_rank_one.SetActive(Rank == 0);
            obj_rank_two.SetActive(Rank == 1);
            obj_rank_three.SetActive(Rank == 2);
            lb_rank_other.gameObject.SetActive(Rank > 2);
            lb_rank_other.text = (Rank + 1).ToString();
            lb_rank_desc.text = string.Format(Text.activity_rank_desc_, Rank + 1);
            IconClick = HeroIconClick;
            // rankers is read by rank position. A missing entry, or one with guid 0, shows the
            // empty state instead of player info.
            if (Rank < Message.rankers.Count){
                proto.RankInfo rank_info = Message.rankers[Rank];
                if (rank_info == null || rank_info.guid == 0){
                    obj_info.gameObject.SetActive(false);
                    obj_none.SetActive(true);
                    return;
                }
                // The player's own entry gets the highlighted frame and the "mine" title.
                bool my_info = rank_info.guid == NetworkManager.Instance.Guid;
                obj_my_frame.SetActive(my_info);
                obj_title_mine.SetActive(my_info);
                obj_title_other.SetActive(!my_info);
                obj_info.gameObject.SetActive(true);
                obj_none.SetActive(false);
                obj_rank_one.SetActive(Rank == 0);
                obj_rank_two.SetActive(Rank == 1);
                obj_rank_three.SetActive(Rank == 2);
                lb_rank_other.gameObject.SetActive(Rank > 2);
                lb_rank_other.text = (Rank + 1).ToString();
                // The default frame sprite is kept when there is no hero record or no wake record
                // for the hero's wake config and star.
                sp_talent.spriteName = "iconbg_no";
                table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(rank_info.icon.hero_id);
                if (hero_record != null){
                    tp_icon.SetIcon(hero_record.icon);
                    table.HeroWakeRecord wake_record = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(hero_record.wake_conf_id, rank_info.icon.star));
                    if (wake_record != null){
                        sp_talent.spriteName = wake_record.hero_bg_sprite_name;
                    }
                }
                int vip_level = (int)rank_info.vip_level;
                // Two-digit VIP levels use two digit sprites. For example, 15 uses
                // user_vip_level[1] and [5], while 7 uses [7] with the second sprite hidden. Level
                // 0 hides the VIP object.
                if (vip_level > 9){
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[(vip_level / 10) % 10];
                    sp_vip_level_02.spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
                } else{
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level];
                }
                sp_vip_level_02.gameObject.SetActive(vip_level > 9);
                obj_vip_level.SetActive(vip_level > 0);
                lb_name.text = rank_info.name;
                lb_level.text = string.Format(Text.s_LevelString, rank_info.level);
                lb_combat_power.text = rank_info.score.ToString();
            } else{
                obj_info.gameObject.SetActive(false);
                obj_none.SetActive(true);
            }
            int index = 0;
            // Slot i shows award i of the record. Slots beyond the record's award count are
            // hidden.
            for (int i = 0; i < award_list.Count; ++i){
                if (index < Record.award.Count){
                    GridAward.AwardInfo award_info = new GridAward.AwardInfo(Record.award[index].type, Record.award[index].id, Record.award[index].num);
                    award_list[i].BindData(award_info);
                    award_list[i].SetDetailClick();
                    award_list[i].gameObject.SetActive(true);
                } else{
                    award_list[i].gameObject.SetActive(false);
                }
                index++;
            }
        }

        private void HeroIconClick(GameObject go)
        {
            // Profile lookup is only sent before the activity ends. It reads rankers at this row's
            // rank.
            if (!Message.had_end){
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(Message.rankers[Rank].guid, true);
            }
        }

        /// <summary>
        /// Per-row data built by the page. rank_ is the 0-based position in the rank tab's filtered
        /// config list, and message_ is the same reply object shared by all rows.
        /// </summary>
        public class RankData
        {
            public proto.MSG_SC_ActivityCombatPowerRankOpen message_;
            public table.ActivityRankConfigRecord record_;
            public int rank_;
            public int min_power_;
        }

    }

}
