/*
 * Shows one achievement chain as a list row: it finds the first tier whose sub-award is not yet
 * claimed and fills the name, description, progress, point value and reward icon from that tier's
 * table record. BindData stores a proto.AchieveInfo and calls RefreshSmallAchevement to locate the
 * tier. If the chain's first-order tier has a count of zero, only the basic texts are written.
 * Otherwise AchievementManager is asked for the award status and ShowAward turns it into visible
 * buttons, labels and the check sprite. Several texts have special formats for particular Data.id
 * values.
 */
using System;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class AchievementDetailItem : SlotTypeBase
    {
        public UILabel achievement_name;
        public UILabel level;

        public UILabel achievement_name_ok;

        public UILabel details;
        public UILabel progress;
        public UISprite ok_sprite;

        public Transform award_point;
        public GameObject get_award_btn;
        public GameObject go_to_btn;
        public UIEventListener.VoidDelegate GetAwardClick { set { UIEventListener.Get(get_award_btn).onClick = value; } }
        public UIEventListener.VoidDelegate GoToClick { set { UIEventListener.Get(go_to_btn).onClick = value; } }
        public UILabel award_detail;

        /// <summary>
        /// Tier record chosen by RefreshSmallAchevement; ShowAward reads every text from it.
        /// </summary>
        [HideInInspector]
        public AchievementRecord achievement_record;

        /// <summary>
        /// Reward icon prefab set by the owner; it is instantiated once under award_point.
        /// </summary>
        [HideInInspector]
        public GameObject grid_award;

        /// <summary>
        /// Index of the displayed tier, or -1 until a refresh computes it.
        /// </summary>
        [HideInInspector]
        public int show_index;

	    public proto.AchieveInfo Data { get { return GridData as proto.AchieveInfo; } }

        private GridAwardSquare award;
        private GameObject award_effect;

        private StringBuilder text_builder = new StringBuilder();

        private bool can_get_award = false;

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            this.gameObject.SetActive(false);

            if (!Valid) { return false; }

            RefreshSmallAchevement();
            return true;

        }

        private void OnIconClick(GameObject go)
        {
            GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
            UICommon.AwardClickDetail(info.type, info.id);
        }


        private void ShowAward(eGetAwardType award_type, int type = 0, int id = 0, int cnt = 0)
        {
            ok_sprite.gameObject.SetActive(award_type == eGetAwardType.get_all);
            level.gameObject.SetActive(true);

            // The name encodes status in two digits and achievement id in three: status 1 with id
            // 26 gives achievement_detail_item01026.
            gameObject.name = string.Format("{0}{1:D2}{2:D3}", "achievement_detail_item", (int)award_type, this.Data.id);
            
            get_award_btn.gameObject.SetActive(award_type == eGetAwardType.can_get);
            go_to_btn.gameObject.SetActive(award_type == eGetAwardType.can_not_get);

            // The icon is created on first use and rebound on later refreshes.
            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(this.grid_award,award_point).GetComponent<GridAwardSquare>();
            }

            if (award != null)
            {
                award.BindData(new GridAward.AwardInfo(type, id, cnt));
                award.SetDetailClick();
            }

            achievement_name.gameObject.SetActive(award_type != eGetAwardType.get_all);
            achievement_name_ok.gameObject.SetActive(award_type == eGetAwardType.get_all);

            if (this.Data.id == 78 || this.Data.id == 79)
            {
                // For these ids the record's cnt packs two values, passed as thousands and
                // remainder plus one: cnt 3005 formats the name with 3 and 6.
                achievement_name.text =
                    TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.name)
                    , achievement_record.cnt / 1000, achievement_record.cnt % 1000 + 1).ToString();
            }
            else
            {
                achievement_name.text = StringTable.getValue(achievement_record.name);
            }
            achievement_name_ok.text = achievement_name.text;

            // Fully claimed rows hide the description, so the level label moves to y 0; otherwise
            // it sits at y 43.2.
            level.transform.localPosition = (award_type !=  eGetAwardType.get_all)? new Vector3(level.transform.localPosition.x, 43.2f, 0) : new Vector3(level.transform.localPosition.x,0,0);
            details.gameObject.SetActive(award_type != eGetAwardType.get_all);

            if (award_type != eGetAwardType.get_all)
            {
                award_detail.text = UICommon.GetAwardName(type, id) + '*' + cnt;
                if (this.Data.id == 78 || this.Data.id == 79)
                {
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc)
                    , achievement_record.cnt / 1000, achievement_record.cnt % 1000 + 1).ToString();
                }
                else if(this.Data.id == 65 || this.Data.id == 9) //天梯排名
                {
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc)
                    , achievement_record.cnt / 1000).ToString();
                }
                else
                {
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc)
                    , achievement_record.cnt).ToString();
                }
                
                if (this.Data.id == 34 || this.Data.id == 3
                    || this.Data.id == 78 || this.Data.id == 79 )//拜师成就
                {
                    // These ids show binary progress: (0/1) while not achievable, (1/1) otherwise.
                    progress.text = award_type == eGetAwardType.can_not_get ? "(0/1)" : "(1/1)";
                }
                else if (this.Data.id == 26)//竞技场首次上榜成就
                {
                    progress.text = string.Format(Text.achevement_jjc_rank, this.Data.cnt);
                    
                }
                else if(this.Data.id == 65 || this.Data.id == 9)//天梯
                {
                    if (award_type == eGetAwardType.can_not_get)
                    {
                        // Only the lower three digits of each count are shown: a current count of
                        // 2012 against a required count of 1015 shows (12/15). Once achievable,
                        // the target is shown over itself.
                        progress.text = "(" + (this.Data.cnt % 1000) + '/' + achievement_record.cnt % 1000 + ")";
                    }
                    else
                    {
                        progress.text = "(" + achievement_record.cnt % 1000 + '/' + achievement_record.cnt % 1000 + ")";
                    } 
                    
                }
                else
                {
                    // Default progress is the raw current count over the tier's required count.
                    progress.text = "(" + this.Data.cnt + '/' + achievement_record.cnt + ")";
                }
            }
            level.text = achievement_record.point.ToString();
        }
        private void RefreshSmallAchevement()
        {
            this.gameObject.SetActive(true);
            AchievementRecord tempRecord;
            Int32 i = 0;
            show_index = -1;
            BitFlagSetProxy select_mode = new BitFlagSetProxy();

            // Probes tier indices 0, 1, 2 and so on until the table returns null. After the
            // decrement, i is the last existing index, so a four-tier chain leaves i at 3.
            while (true)
            {
                tempRecord = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)this.Data.id, i));

                if(tempRecord == null)
                    break;
                i++;
            }
            --i;

            select_mode.Init(this.Data.sub_award_flags);

            // Walks sub_award_flags from bit 0 and stops at the first cleared bit, so show_index
            // ends on the last set bit of that leading run, or stays -1 when bit 0 is clear.
            for (int j = 0; j < i + 1; j++)
            {
                if (!select_mode.GetFlagByIndex((uint)j))
                {
                    break;
                }
                else
                {
                    show_index = j;
                }
            }
            // The increment picks the first unclaimed tier. With tiers 0..3 and bits 0 and 1 set
            // it becomes 2. With every bit set it would be 4, past the end, so tier 3 is shown
            // instead.
            ++ show_index;
            achievement_record = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)this.Data.id, (show_index != i + 1) ? show_index : show_index - 1));

            if (achievement_record == null)
            {
                return;
            }
            //判断是否是最开始那个成就（序号为1的成就），并且判断是否已经完成了
            //如果未完成，则显示
            //否则判断显示基础成就
            if (achievement_record.order == 1 && this.Data.cnt == 0)
            {
                achievement_name.text = StringTable.getValue(achievement_record.name);
                details.text = StringTable.getValue(achievement_record.desc);
                
                if (this.Data.id == 26)
                {
                    progress.text = Text.arena_not_on_ranking_list;
                }
                level.text = achievement_record.point.ToString();
                return;
            }

            eGetAwardType award_status = AchievementManager.Instance.achievementOneSmallModeleHasRed(this.Data);
            this.ShowAward(award_status, achievement_record.award_type, achievement_record.award_id, achievement_record.award_cnt);
        }        
    }
}
