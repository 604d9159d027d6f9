/*
 * Shows an equipment tooltip panel. Open stores an EquipItemAdapter, refreshes name, quality,
 * stars, solid and refine attributes and either suit or fate attributes, then positions and shows
 * the panel. Every refresh step reads mEquipAdapter, so it must be set and non-null before
 * FreshInfo runs. Suit and refine data are found by joining a base id with a running index and
 * probing the tables.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    [ExecuteInEditMode]
    public class ItemTips : Panel
    {
        #region UI Attri
        public UILabel equipName;
        public UILabel equipLevel;
        public UILabel equipQuality;
        public StarController stars;
        public GridEquipSquare itemSquare;
        public EquipDetailAttr equipAttr;
        public GameObject suitBoardObj;
        public UISprite backgroundWidget;
        public UIPanel backgroundpanel;
        #endregion

        #region BasicAttr

        /// <summary>
        /// Background heights and panel y positions applied by HideSuit and ShowSuit respectively.
        /// </summary>
        public int hidesuitheight = 320;
        public int showsuitheight = 470;
        public int showsultpositiony = -60;
        public int hidesultpositiony = -130;
        #endregion

        #region SystemFunction
        protected override void OnEventSetup()
        {

        }
        void FreshBasicInfo()
        {
            var record = mEquipAdapter.Record;
            equipName.text = EquipName();
            record.SetEquipNameColor(equipName);
            equipQuality.text = record.QualityName();
            record.SetEquipNameColor(equipQuality);
            stars.UpdateStars(record.star);
            itemSquare.showStar = false;
            itemSquare.BindData(mEquipAdapter);

            int equip_quality_offset = 50;
            // Places the quality label just right of the last lit star. With stars at x 0, a star
            // width of 30 and 3 stars, it lands at 0 + 60 + 50 = 110.
            equipQuality.transform.localPosition = new Vector3(stars.transform.localPosition.x + stars.mStarWidth * (record.star - 1) + equip_quality_offset, equipQuality.transform.localPosition.y, equipQuality.transform.localPosition.z);


        }



        void FreshInfo()
        {
            FreshBasicInfo();
            FreshBasicAttrInfo();
            FreshFateOrSuitInfo();
        }

        string EquipName()
        {
            var info = mEquipAdapter.Info;
            // A refine level of 0 or below shows the bare name; level 3 gives the name followed by
            // +3.
            if (info.refine_level <= 0)
            {
                return mEquipAdapter.Name;
            }
            return string.Format("{0}+{1}", mEquipAdapter.Name, info.refine_level);
        }

        void HideSuit()
        {
            backgroundWidget.height = hidesuitheight;
            backgroundpanel.transform.localPosition = new Vector3(backgroundpanel.transform.localPosition.x,
                 hidesultpositiony, backgroundpanel.transform.localPosition.z);
            equipAttr.HideSuit();
        }

        void ShowSuit()
        {

            backgroundWidget.height = showsuitheight;
            backgroundpanel.transform.localPosition = new Vector3(backgroundpanel.transform.localPosition.x,
                showsultpositiony, backgroundpanel.transform.localPosition.z);

            equipAttr.HideSuit();
        }

        void FreshFateOrSuitInfo()
        {
            var suit_id = mEquipAdapter.Record.suit_id;
            equipAttr.HideSuit();

            // A non-negative suit_id shows suit attributes; otherwise the equipment's fate hero is
            // used.
            if (suit_id >= 0)
            {
                // 显示suit
                int begin_num = 1;

                var list = new List<table.EquipSuitRecord>();
                // Suit records are keyed by joining suit_id with counts 1 to 5. Missing ones are
                // skipped, so the indices passed to ShowSuitAttr are compacted.
                for (; begin_num < 6; ++begin_num)
                {
                    int suit_id_inner = DorneLix.MathUtil.JointInt(suit_id, begin_num);
                    var suit_item_record = TableManager.Instance.equip_suit_.GetRecord(suit_id_inner);
                    if (suit_item_record != null)
                    {
                        list.Add(suit_item_record);
                    }
                }

                ShowSuit();
                for (int i = 0; i < list.Count; ++i)
                {
                    equipAttr.ShowSuitAttr(list[i], i, false);
                }


            }
            else
            {

                var fate_id = mEquipAdapter.Record.fate_id; // hero record
                var hero_info = TableManager.Instance.hero_.GetRecord(fate_id);
                // With no fate hero, only the suit board is updated and the panel layout is left
                // as it was.
                if (hero_info == null)
                {

                    bool is_light_suit_item_ = equipAttr.GetActivateState();
                    suitBoardObj.SetActive(is_light_suit_item_);

                    return;
                }

                ShowSuit();
                table.HeroFateRecord fate_record = null;
                var fate_equip_ids = hero_info.fate_equip_id; // 命缚ids => fate ids
                // Takes the first of the hero's fate records whose equip_fate matches this
                // equipment's id; missing records are skipped.
                for (int i = 0; i < fate_equip_ids.Count; ++i)
                {
                    var rec = TableManager.Instance.hero_fate_.GetRecord(fate_equip_ids[i]);

                    if (rec == null)
                    {
                        continue;
                    }


                    if (rec.equip_fate == mEquipAdapter.Record.id)
                    {
                        fate_record = rec;
                        break;
                    }
                }

                if (fate_record == null)
                {
                    // If no fate matches, the method ends here, after ShowSuit has already been
                    // applied and without updating the suit board.
                    return;
                }

                var user_hero = HeroManager.Instance.GetUserHeroByID(hero_info.id);
                // 如果缺少英雄数据，则直接构建一个初始品质的英雄数据
                if (user_hero == null)
                {
                    // Built as an initial-quality hero so fate attributes can still be shown for a
                    // hero the player lacks.
                    user_hero = new UserHero((ushort)hero_info.id, true);
                }
                equipAttr.ShowFateAttr(fate_record, user_hero);
            }

            // The suit board is shown only when equipAttr reports its attributes as active.
            bool is_light_suit = equipAttr.GetActivateState();
            suitBoardObj.SetActive(is_light_suit);
        }

        void FreshBasicAttrInfo()
        {
            var rule_rec = TableManager.Instance.equip_solid_rule_new_.GetRecord(mEquipAdapter.Record.solid_rule_id);
            // Without a solid rule record, no attributes are refreshed at all.
            if (rule_rec == null)
                return;
            var current_attr_list = new List<int>();
            mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level, current_attr_list);
            var next_attr_list = new List<int>();
            mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level + 1, next_attr_list);

            // Rows 0, 1 and 2 pair entries 0, 2 and 3 of the current attribute list with the hp,
            // atk and def increments; entry 1 is not shown. The list must hold at least four
            // values.
            equipAttr.ShowSolidAttr(0, current_attr_list[0], rule_rec.hp_inc);
            equipAttr.ShowSolidAttr(1, current_attr_list[2], rule_rec.atk_inc);
            equipAttr.ShowSolidAttr(2, current_attr_list[3], rule_rec.def_inc);
            equipAttr.Excute();
            var refine_special_attr_list = RefineSpecialAttrList();
            equipAttr.ShowSolidSpecialAttr(refine_special_attr_list);

        }


        /// <summary>
        /// Probes refine records keyed by refine_rule_id joined with 1, 2, 3 and so on, stopping at
        /// the first missing one, and keeps those with attribute increments. With records for 1 to
        /// 4 where 2 has none, it returns 1, 3 and 4; a gap in the keys ends the walk early.
        /// </summary>
        List<table.EquipRefineRuleNewRecord> RefineSpecialAttrList()
        {
            int inner_begin_num = 1;
            var list = new List<table.EquipRefineRuleNewRecord>();
            table.EquipRefineRuleNewRecord record = null;
            do
            {
                int inner_refine_level = MathUtil.JointInt(mEquipAdapter.Record.refine_rule_id, inner_begin_num);
                record = TableManager.Instance.equip_refine_rule_new_.GetRecord(inner_refine_level);
                if (record == null)
                    break;


                if (record.attr_inc.Count > 0)
                {
                    list.Add(record);
                }
                ++inner_begin_num;
            } while (record != null);


            return list;
        }
        #endregion

        #region CustomFunction
        public void Open(EquipItemAdapter adapter, float x, float y)
        {
            mEquipAdapter =  adapter;

            // A null adapter returns without touching the panel, so whatever it showed stays.
            if (mEquipAdapter == null)
            {
                return;
            }
           equipAttr.UpdateCurrentEquip(mEquipAdapter);
            FreshInfo();

            this.gameObject.transform.localPosition = new Vector3(x, y, 0);
            Show = true;

        }

        public void Close()
        {
            Show = false;

        }

        EquipItemAdapter mEquipAdapter;
        #endregion
    }
}
