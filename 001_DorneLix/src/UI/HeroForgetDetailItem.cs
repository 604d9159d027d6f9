/*
 * Fills one row of a hero-reset return list from a ReturnThing. The title line comes from the
 * award type, or from the return kind, and names the returned item, hero soul, soul money or gold
 * with its amount. The detail line shows return_scale as a percentage followed by tips text chosen
 * by the return kind.
 */
using DorneLix.Table;
using proto;
using UnityEngine;
using DorneLix.Locale;
using DorneLix;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// One returned item: its return kind, a percentage scale, and the award entry whose type, id
    /// and num drive the title.
    /// </summary>
    public class ReturnThing
    {
        public ReturnPropType    return_prop_type;
        public bool              is_gold;
        public int               return_scale;
        public UserAwardInfo     awardInfo = new UserAwardInfo();

    }

    public class HeroForgetDetailItem : SlotTypeBase
    {

        public UILabel title_label;
        public UILabel detail_label;

        public ReturnThing Data
        {
            get { return GridData as ReturnThing; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);

            // Invalid data leaves the row hidden, because of the SetActive(false) above.
            if (!Valid)
            {
                return false;
            }
            Refresh();
            return true;
        }

        void Refresh()
        {
            gameObject.SetActive(true);
            // Award type 4 is looked up in the prop item table. For example, num 3 gives the item
            // name followed by "*3".
            if (Data.awardInfo.type == 4)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(Data.awardInfo.id);
                if (record != null)
                {
                    title_label.text = StringTable.getValue(record.name) + "*" + Data.awardInfo.num;
                }
            }
            else if( Data.awardInfo.type == 7)
            {
                // When the id is the player's main hero, the player's own name is used in place of
                // a hero table name.
                if (Data.awardInfo.id == UserManager.Instance.GetMainHeroID())
                {
                    title_label.text = string.Format(Text.hero_forget_return_soul, UserManager.Instance.DynamicInfo.name, Data.awardInfo.num); 
                }else
                {

                    HeroRecord record = TableManager.Instance.hero_.GetRecord(Data.awardInfo.id);
                    if ( record != null)
                    {
                        title_label.text = string.Format(Text.hero_forget_return_soul, StringTable.getValue(record.name), Data.awardInfo.num);
                    }
                }
            }
            else if (Data.awardInfo.type == 13 )
            {
                title_label.text = string.Format(Text.hero_forget_return_soul_money,Data.awardInfo.num);
            }
            else if (Data.return_prop_type == ReturnPropType.Gold)
            {
                title_label.text = string.Format(Text.hero_forget_return_gold, Data.awardInfo.num);
            }

            // The detail text is, for example, "50%" followed by the exp tips when return_scale is
            // 50.
            if ( Data.return_prop_type == ReturnPropType.Exp)
            {
                detail_label.text = Data.return_scale + "%" + Text.hero_forget_return_exp_tips;
            }
            if ( Data.return_prop_type == ReturnPropType.Soul)
            {
                detail_label.text = Data.return_scale + "%" + Text.hero_forget_return_soul_tips;
            }
            if ( Data.return_prop_type == ReturnPropType.Talent)
            {
                detail_label.text = Data.return_scale + "%" + Text.hero_forget_return_talent_tips;
            }
            if ( Data.return_prop_type == ReturnPropType.Skill)
            {
                detail_label.text = Data.return_scale + "%" + Text.hero_forget_return_skill_tips;
            }
            // A return kind matched by none of these checks leaves detail_label with its earlier
            // text, and the same holds for the title.
            if ( Data.return_prop_type == ReturnPropType.Gold)
            {
                detail_label.text = Data.return_scale + "%" + Text.hero_forget_return_talent_gold_tips;
            }
        }
    }
}
