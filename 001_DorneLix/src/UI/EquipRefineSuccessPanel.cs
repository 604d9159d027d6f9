/*
 * Shows an equipment's name before and after its latest refine, along with the stat gains that
 * refine brought. OnEventSetup builds one equip square per holder from the prefab loaded in
 * OnLoadRes and hides every attribute row. Open stores the adapter and calls FreshInfo. FreshInfo
 * labels the holders, then passes one running row index through ShowBasicAttr,
 * ShowRefineSpecialAttr and CalculateIndex, so each step fills the rows after the previous one and
 * the last step hides any rows left over.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 精炼成功显示面板
    /// </summary>
    public class EquipRefineSuccessPanel : Panel
    {
        [Serializable]
        public class EquipHolderInfo
        {
            public Transform holder;
            public UILabel equipName;
        }

        [Serializable]
        public class Attr
        {
            public UILabel attrName;
            public UILabel attrVal;
            public UISprite spStar;
            public GameObject attrObj;
        }

        /// <summary>
        /// Holder 0 shows the previous refine level and every other holder shows the current one.
        /// </summary>
        public EquipHolderInfo[] upgradeHolder;

        public List<Attr> refineAttr;

        List<GridEquipSquare> equipSquareList = new List<GridEquipSquare>();
        EquipItemAdapter mCurrentAdapter;
        public UIGrid basicGrid;

        protected override void OnLoadRes()
        {
            // This path must match the one read in OnEventSetup, which uses the loaded asset as
            // the prefab.
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            for (int i = 0; i < upgradeHolder.Length; ++i)
            {
                GridEquipSquare u = UICommon.InstantiatePrefabGameObjectComponent<GridEquipSquare>(GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject, upgradeHolder[i].holder);
                equipSquareList.Add(u);
            }

            for (int j = 0; j < refineAttr.Count; ++j)
            {
                refineAttr[j].attrObj.SetActive(false);
            }
        }

        public void Open(EquipItemAdapter adapter)
        {
            mCurrentAdapter = adapter;

            Show = true;

            FreshInfo();
        }

        public void FreshInfo()
        {
            int i = 0;
            // equipSquareList has one square per holder, so the i < Length check holds unless the
            // list changes.
            for (i = 0; i < equipSquareList.Count; ++i)
            {
                equipSquareList[i].BindData(mCurrentAdapter);
                equipSquareList[i].HideInfo();

                table.EquipItemRecord _equip_record = mCurrentAdapter.Record;
                if (i < upgradeHolder.Length)
                {
                    // At refine_level 3, holder 0 reads "Name+2" and holder 1 reads "Name+3"; at
                    // level 1, holder 0 shows the bare name because its level is 0.
                    var level = i == 0 ? mCurrentAdapter.Info.refine_level - 1 : mCurrentAdapter.Info.refine_level;
                    upgradeHolder[i].equipName.text = level <= 0 ? mCurrentAdapter.Name : string.Format("{0}+{1}", mCurrentAdapter.Name, level);
                    _equip_record.SetEquipNameColor(upgradeHolder[i].equipName);
                }
            }

            // A running row cursor shared by the three steps below.
            int index = 0;

            ShowBasicAttr(ref index);

            ShowRefineSpecialAttr(ref index);

            CalculateIndex(ref index);
        }

        /// <summary>
        /// Computes the battle attribute lists at the previous and current refine level and shows
        /// the differences of entries 0, 2 and 3 as the health, attack and defense gains. For
        /// example, 100 and 130 at entry 2 give "+30". This needs at least three rows in
        /// refineAttr. A gain of zero or less hides its row, but the row still takes up its index.
        /// </summary>
        private void ShowBasicAttr(ref int index)
        {
            List<int> data0 = new List<int>();                
            mCurrentAdapter.CalcBattleAttrByRefineLevel(mCurrentAdapter.Info.refine_level - 1,  data0);
            
            List<int> data1 = new List<int>();
            mCurrentAdapter.CalcBattleAttrByRefineLevel(mCurrentAdapter.Info.refine_level, data1);
            
            int cur_refine_health = data1[0] - data0[0];
            int cur_refine_attack = data1[2] - data0[2];
            int cur_refine_defense = data1[3] - data0[3];

            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_41"));
            refineAttr[index].attrVal.text = string.Format("+{0}", cur_refine_health);
            refineAttr[index].attrObj.SetActive(cur_refine_health > 0);

            ++index;
            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_42"));
            refineAttr[index].attrVal.text = string.Format("+{0}", cur_refine_attack);
            refineAttr[index].attrObj.SetActive(cur_refine_attack > 0);

            ++index;
            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_43"));
            refineAttr[index].attrVal.text = string.Format("+{0}", cur_refine_defense);
            refineAttr[index].attrObj.SetActive(cur_refine_defense > 0);

            ++index;
        }

        /// <summary>
        /// Hides every row the earlier steps did not use, then repositions the grid so that hidden
        /// rows leave no gaps.
        /// </summary>
        private void CalculateIndex(ref int index)
        {
            while (index < refineAttr.Count)
            {
                refineAttr[index].attrObj.SetActive(false);
            	++index;
            }
            basicGrid.Reposition();
        }

        private void ShowRefineSpecialAttr(ref int index)
        {
            // The rule record is keyed by rule id and current refine level; when it is missing, no
            // special rows are added.
            int map_key = DorneLix.TableMetaInfo.EquipRefineRuleNewMeta.get_map_key(mCurrentAdapter.Record.refine_rule_id, mCurrentAdapter.Info.refine_level);
            table.EquipRefineRuleNewRecord new_refine_rule_record = TableManager.Instance.equip_refine_rule_new_.GetRecord(map_key);
            if (new_refine_rule_record == null)
            {
                return;
            }

            List<table.EquipRefineRuleNewStruct.Attr_inc> lAttr_incs = new_refine_rule_record.attr_inc;

            foreach (table.EquipRefineRuleNewStruct.Attr_inc attr in lAttr_incs)
            {
                int type = attr.type;
                HeroBattleAttrType attr_type = (HeroBattleAttrType)type;
                string attr_name = StringTable.getValue(Enum.GetName(typeof(HeroBattleAttrType), attr_type));

                // Stops once the rows run out, and any remaining increments are dropped.
                if (index >= refineAttr.Count)
                    break;

                refineAttr[index].attrObj.SetActive(false);

                if (index < refineAttr.Count)
                {
                    refineAttr[index].attrObj.SetActive(true);
                    refineAttr[index].attrName.text = string.Format("{0}:", attr_name);
                    string sAttrVal = string.Empty;

                    // Types from Dodge onward always show as percent: scale if it is positive,
                    // otherwise value, times 100, so a scale of 0 with a value of 0.05 gives
                    // "+5%". Other types show a percent scale when it is positive, otherwise a
                    // flat value such as "+120".
                    if (attr_type >= HeroBattleAttrType.Dodge)
                    {
                        float val = attr.scale > 0f ? attr.scale : attr.value;
                        sAttrVal = string.Format("+{0}%", (val * 100f).ToString());
                    }
                    else
                    {
                        sAttrVal = attr.scale > 0f ? string.Format("+{0}%", (attr.scale * 100f).ToString()) : string.Format("+{0}", attr.value.ToString());
                    }

                    refineAttr[index].attrVal.text = sAttrVal;
                    ++index;
                }
            }
        }
    }
}
