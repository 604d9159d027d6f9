/*
 * Displays one material cell in a refine list row and mirrors its selection state from the owning
 * EquipRefineList. BindData keeps the cell's prop or equipment as GridData. Refresh reads the
 * list's selection dictionaries to choose the labels, the count text, the minus button and the
 * select effect, and padding cells stay visible with their icon holder hidden. The icon is created
 * lazily from grid_award_temp, which the list copies in before the scroll view is set up.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipRefineMaterialItem : GridTypeBase
    {
        /// <summary>
        /// Owner whose selection dictionaries Refresh reads; it must be set before Refresh runs on
        /// a cell holding a prop or equipment.
        /// </summary>
        public EquipRefineList equip_refine_list;

        [HideInInspector]
        public GridAward grid_award_temp;

        public EffectPoint material_select_effect_temp;

        public Transform award_hoder;

        public GameObject minus_btn;

        public UILabel material_name;

        public GameObject frag;

        public UILabel solid_num;

        public UILabel Refine_num;

        public UILabel has_num;

        [HideInInspector]
        public GridAward grid_award = null;

        [HideInInspector]
        public bool has_select = false;

        [HideInInspector]
        public int select_num = 0;

        [HideInInspector]
        public bool is_none = false;

        [HideInInspector]
        public GameObject effect_select;

        /// <summary>
        /// Write-only: installs the tap handler on minus_btn through UIEventListener; MinusOnPress
        /// does the same for presses.
        /// </summary>
        public UIEventListener.VoidDelegate MinusOnClick
        {
            set
            {
                UIEventListener.Get(this.minus_btn).onClick = value;
            }
        }

        public UIEventListener.BoolDelegate MinusOnPress
        {
            set
            {
                UIEventListener.Get(this.minus_btn).onPress = value;
            }
        }

        /// <summary>
        /// Non-null only when the bound GridData is a prop, and equip_data likewise only for
        /// equipment, so at most one of the two is set.
        /// </summary>
        public PropItemAdapter prop_data
        {
            get
            {
                return this.GridData as PropItemAdapter;
            }
        }

        public EquipItemAdapter equip_data
        {
            get
            {
                return this.GridData as EquipItemAdapter;
            }
        }

        /// <summary>
        /// Takes an EquipRefineMaterialAdapter, prefers its prop over its equipment and copies the
        /// padding flag; any other input leaves the old GridData in place. The object is hidden
        /// first, and then Refresh decides whether to show it again.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            EquipRefineMaterialAdapter equipRefineMaterialAdapter = grid_data as EquipRefineMaterialAdapter;
            if (null != equipRefineMaterialAdapter)
            {
                this.GridData = equipRefineMaterialAdapter.prop_data;
                if (null == this.GridData)
                {
                    this.GridData = equipRefineMaterialAdapter.equip_data;
                }
                this.is_none = equipRefineMaterialAdapter.is_none;
            }
            base.gameObject.SetActive(false);
            this.Refresh();
            return true;
        }

        /// <summary>
        /// Creates the icon once under award_hoder from grid_award_temp; later calls reuse it.
        /// </summary>
        public void GetGridAward()
        {
            if (null == this.grid_award)
            {
                GameObject gameObject = UICommon.InstantiatePrefabToHolder(grid_award_temp.gameObject, award_hoder, 1f, 0f, 0f);
                grid_award = gameObject.GetComponent<GridAward>();
            }
        }

        public void Refresh()
        {
            GetGridAward();
            //如果是已选择的话，查询是否是被勾选的道具
            if (null != prop_data)
            {
                // select_num is updated only while the item is selected, and it is read only while
                // the item is selected.
                has_select = equip_refine_list.select_material_prop_is.ContainsKey(prop_data);
                if (has_select)
                {
                    select_num = equip_refine_list.select_material_prop_is[prop_data];
                }
            }
            else if (null != equip_data)
            {
                has_select = equip_refine_list.select_material_equip_is.ContainsKey(equip_data);
                if (has_select)
                {
                    select_num = equip_refine_list.select_material_equip_is[equip_data];
                }
            }

            // The fragment badge starts hidden and is shown again only for refine fragment props.
            frag.gameObject.SetActive(false);
            if (!this.is_none)
            {
                this.award_hoder.gameObject.SetActive(true);
                if (null == grid_award)
                {
                    // Without an icon, the cell stays hidden.
                    base.gameObject.SetActive(false);
                    return;
                }
                //道具
                if (prop_data != null)
                {
                    base.gameObject.SetActive(true);
                    solid_num.gameObject.SetActive(false);
                    Refine_num.gameObject.SetActive(false);
                    has_num.gameObject.SetActive(true);

                    //碎片
                    frag.gameObject.SetActive(prop_data.IsRefineFrag);

                    // The icon is bound with the full stack size and its own count labels are
                    // hidden; has_num shows either the stack size or the selected count.
                    grid_award.BindData(new GridAward.AwardInfo(4, prop_data.Record.id, prop_data.Info.overlap));
                    grid_award.lb_count_new.gameObject.SetActive(false);
                    grid_award.lb_count_.gameObject.SetActive(false);
                    grid_award.sp_fragment_.gameObject.SetActive(false);
                    if (has_select)
                    {
                        has_num.text = select_num.ToString();
                    }
                    else
                    {
                        has_num.text = prop_data.Info.overlap.ToString();
                    }
                    grid_award.SetAwardName(material_name, true);
                }
                //装备
                else if (equip_data != null)
                {
                    base.gameObject.SetActive(true);
                    //转生星级和锻造等级
                    solid_num.gameObject.SetActive(equip_data.Info.solid_level > 0);
                    Refine_num.gameObject.SetActive(equip_data.Info.refine_level > 0);
                    has_num.gameObject.SetActive(false);

                    // Equipment binds with count 1 and its holy score. Solid and refine levels
                    // appear in their own labels only when above 0.
                    grid_award.BindData(new GridAward.AwardInfo(5, equip_data.Record.id, 1, equip_data.GetHolyScore()));
                    grid_award.lb_count_.gameObject.SetActive(false);
                    grid_award.sp_fragment_.gameObject.SetActive(false);
                    //装备数量恒定为1
                    solid_num.text = equip_data.Info.solid_level.ToString();
                    Refine_num.text = equip_data.Info.refine_level.ToString();
                    grid_award.SetAwardName(material_name, true);
                }

                // The minus button and the select effect follow has_select. The effect is created
                // on first need and placed 4 units up.
                minus_btn.gameObject.SetActive(has_select);
                if (has_select)
                {
                    if (effect_select == null)
                    {
                        effect_select = UICommon.InstantiatePrefabToHolder(material_select_effect_temp.gameObject, award_hoder, 1f, 0f, 0f);
                        effect_select.gameObject.transform.localPosition = new Vector3(0, 4, 0);
                    }
                    effect_select.SetActive(true);
                }
                else
                {
                    if (effect_select != null)
                    {
                        effect_select.SetActive(false);
                    }
                }
            }
            else
            {
                // Padding cell: it stays active to fill its slot in the row but shows no icon.
                base.gameObject.SetActive(true);
                this.award_hoder.gameObject.SetActive(false);
            }
        }
    }
}
