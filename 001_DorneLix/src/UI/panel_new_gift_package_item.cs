/*
 * Defines the data passed to each gift package tier row and the row component that draws it.
 * BindData names the row after its sub_id, and when the row is Valid, Refresh copies the condition
 * type and activity id, fills four award cells, writes the condition text, and picks which of
 * three claim markers shows. The four cells are created once, on the first Refresh, from the
 * adapter's award prefab and reused on later binds, so only a tier's first four awards are drawn.
 * A set bit for sub_id in counter 0 marks the tier claimed; otherwise counter 1 reaching the
 * tier's value makes it claimable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix;
using table;
using System.Text;

namespace DorneLix.UI
{
    /// <summary>
    /// Holds the per-row data; activityGiftCondition picks the text template in titleDetail.
    /// </summary>
    public class PackageActivityAdapter
    {
        public int activityGiftCondition;
        public int activity_id;
        public ActivityGiftAwardConfigRecord activity_gift_award_config_record;
        public GameObject grid_award;
        public GameObject active_effect;
    }

    public class PackageActivityRewardGetItem : SlotTypeBase
    {
        public UILabel player_level;
        public GameObject btn_get_award;
        public GameObject obj_already_get;
        public GameObject obj_cannot_get;
        public UIGrid tf_grid;
		public UIWidget script_widget_bg_;

		public List<int> RelativeDistanceOfTitles;
		
        /// <summary>
        /// These cells are filled on the first Refresh and rebound on every later one.
        /// </summary>
        private List<GridAwardSquare> listGridAward = new List<GridAwardSquare>();
        private int activityGiftCondition;
        private int activity_id;
		
        public override UIWidget ElementBG {
			get{ return script_widget_bg_;}
		}

        public UIEventListener.VoidDelegate GetBtnClick
        {
            set { UIEventListener.Get(btn_get_award.gameObject).onClick = value; }
        }
		
		public PackageActivityAdapter Data {
			get { return GridData as PackageActivityAdapter; }
		}

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            // The row is hidden until Refresh shows it again, so an invalid binding leaves it
            // hidden. The name is sub_id padded to ten digits; for example, 42 becomes 0000000042.
            gameObject.name = string.Format("{0:D10}", Data.activity_gift_award_config_record.sub_id);
            if(!Valid)  return false;
            Refresh();
            return true;
        }

        public void Refresh()
        {
			PackageActivityAdapter p = GridData as PackageActivityAdapter;
			activityGiftCondition = p.activityGiftCondition ;
			activity_id = p.activity_id;
            gameObject.SetActive(true);
            if (listGridAward.Count == 0)
            {
                for (int i = 0; i < 4; ++i)
                {
                    // Each cell gets a UIDragScrollView, so dragging on a cell still scrolls the
                    // list.
                    GridAwardSquare temp_script = UICommon.InstantiatePrefabToHolder(Data.grid_award.gameObject, tf_grid.transform).GetComponent<GridAwardSquare>();
                    if (temp_script.GetComponent<UIDragScrollView>() == null)
                    {
                        temp_script.gameObject.AddComponent<UIDragScrollView>();
                     }
                    listGridAward.Add(temp_script);
                }
                tf_grid.repositionNow = true;
                tf_grid.Reposition();
            }
            for (int i = 0; i < listGridAward.Count; ++i)
            {
                // Cells past the award count stay visible but are bound to null, with any effect
                // hidden.
                if (i < Data.activity_gift_award_config_record.awards.Count)
                {
                    listGridAward[i].gameObject.SetActive(true);
                    if (listGridAward[i].GetComponent<UIDragScrollView>() == null)
                    {
                        listGridAward[i].gameObject.AddComponent<UIDragScrollView>();
                    }
                    listGridAward[i].gameObject.name = i.ToString();
                    listGridAward[i].LoadIconSync = true;
                    // The effect child is found by the effect prefab's name and created only when
                    // it is missing. It is renamed to that name so later lookups find it instead
                    // of adding another copy.
                    if (ShowEffect(Data.activity_gift_award_config_record.awards[i]))
                    {
                        //打开特定特视觉特效，获取到此特效节点是菜单创建或者动态创建
                        Transform tran = listGridAward[i].transform.FindChild(this.Data.active_effect.name);
                        if (tran == null)
                        {
                            tran = UICommon.InstantiatePrefabToHolder(Data.active_effect, listGridAward[i].transform).transform;
                            tran.name = this.Data.active_effect.name;
                        }
                        if(tran != null)
                        tran.gameObject.SetActive(true);
                    }
                    else
                    {
                        Transform tran = listGridAward[i].transform.FindChild(this.Data.active_effect.name);
                        if (tran != null)
                            tran.gameObject.SetActive(false);
                    }
                    GridAward.AwardInfo temp_data = new GridAward.AwardInfo(Data.activity_gift_award_config_record.awards[i].type,
                        Data.activity_gift_award_config_record.awards[i].id, Data.activity_gift_award_config_record.awards[i].cnt);
                    listGridAward[i].BindData(temp_data);
                    listGridAward[i].gameObject.SetActive(true);
                    listGridAward[i].SetDetailClick();
                }
                else
                {
                    listGridAward[i].gameObject.SetActive(true);
                    listGridAward[i].BindData(null);
                    Transform tran = listGridAward[i].transform.FindChild(this.Data.active_effect.name);
                    if (tran != null)
                        tran.gameObject.SetActive(false);
                }
            }

            tf_grid.repositionNow = true;
            tf_grid.Reposition();
            // The condition text is written first, then the claim markers are chosen.
            titleDetail(Data.activity_gift_award_config_record.value, activityGiftCondition);
            ShowBtn();
        }
        
        //-------说明文本--------------
        private void titleDetail(int value, int activity_gift_condition)
        {
            // Conditions 0 to 3 each wrap value between a prefix and a suffix string table entry,
            // and conditions 2 and 3 share the same suffix key. Any other condition leaves the
            // label empty.
            player_level.text = string.Empty;
            StringBuilder sb = new StringBuilder();
            switch (activity_gift_condition)
            {
                case 0:     
                    sb.Append(StringTable.getValue("G_ACTIVITY_GIFT03")).Append(value.ToString()).Append(StringTable.getValue("G_ACTIVITY_GIFT04"));
                    break;
                case 1:
                    sb.Append(StringTable.getValue("G_ACTIVITY_GIFT01")).Append(value.ToString()).Append(StringTable.getValue("G_ACTIVITY_GIFT02"));
                    break;
                case 2:
                    sb.Append(StringTable.getValue("G_ACTIVITY_GIFT05")).Append(value.ToString()).Append(StringTable.getValue("G_ACTIVITY_GIFT06"));
                    break;
                case 3:
                    sb.Append(StringTable.getValue("G_ACTIVITY_GIFT07")).Append(value.ToString()).Append(StringTable.getValue("G_ACTIVITY_GIFT06"));
                    break;
            }
            player_level.text = sb.ToString();
        }

        //-----------按钮显示逻辑-------
        private void ShowBtn()
        {
            ActivityAdapter Activity = ActivityManager.Instance.GetActivity((uint)(activity_id));
            // With no activity found, the markers keep whatever state they had from an earlier
            // bind.
            if (Activity == null) return;
            if (Activity.IsCounterBitFlagMark(0, (uint)Data.activity_gift_award_config_record.sub_id))
            {
                obj_already_get.SetActive(true);
                btn_get_award.SetActive(false);
                obj_cannot_get.SetActive(false);
            }
            else
            {
                obj_already_get.SetActive(false);
                // For example, a tier value of 30 with counter 1 at 30 shows the claim button, and
                // at 29 shows the cannot-get marker.
                if (Activity.GetCount(1) >= Data.activity_gift_award_config_record.value)
                {
                    btn_get_award.SetActive(true);
                    obj_cannot_get.SetActive(false);
                }
                else
                {
                    btn_get_award.SetActive(false);
                    obj_cannot_get.SetActive(true);
                }
            }
        }

        private bool ShowEffect(ActivityGiftAwardConfigStruct.Awards award)
        {
            // Award type 6 always gets the effect. Type 5 needs an equip record of quality 2 or
            // more, and type 4 needs a prop record of quality 2 or more whose type is 4 and
            // sub_type is 0. Any other type, or a missing record, gets no effect.
            if (award.type == 6)
            {
                return true;
            }
            else if (award.type == 5)
            {
                EquipItemRecord temp_data = TableManager.Instance.equip_item_.GetRecord(award.id);
                if (temp_data != null)
                {
                    if (temp_data.quality >= 2)
                    {
                        return true;
                    }
                }
            }
            else if (award.type == 4)
            {
                PropItemRecord temp_data = TableManager.Instance.prop_item_.GetRecord(award.id);
                if (temp_data != null)
                {
                    if (temp_data.quality >= 2 && temp_data.type == 4 && temp_data.sub_type == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

}
