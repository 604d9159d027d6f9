/*
 * Shows the materials and gold an equipment operation will return, and lets the player confirm it.
 * Open stores the caller's lists and flags and calls ShowReturnMaterial. That method fills the
 * scroll view with one EquipRefineRetureMaterialItem per adapter, copies the panel's flags onto
 * each item, and then calls BindData, which calls Refresh. Refresh writes a material title from
 * the prop table, or a gold title whose detail lines take ratios from the "G_BAG_SCALE" global
 * record. The confirm button sends either a refine or a holy_refine operation for grids_ and then
 * hides the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.Table;
using DorneLix.Locale;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 强化/精炼返还材料适配器
    /// </summary>
    public class EquipRefineReturnMaterialAdapte
    {
        public ReturnMaterialType return_type;
        public int material_id;
        public int return_cnt;
        public bool is_holy;
    }
    

    /// <summary>
    /// 详情，需要额外获得的材料/金币
    /// </summary>
    public class EquipRefineRetureMaterialItem : SlotTypeBase
    {
        public UILabel title_label;
        public UILabel detail_label;
        public UILabel use_it_now;
       	
       	/// <summary>
       	/// The panel sets these fields before each BindData call so that Refresh sees its current
       	/// settings; of them, only the has_* flags are read, and only in the gold branch.
       	/// </summary>
       	[HideInInspector] public bool is_holy;
       	[HideInInspector] public bool has_solid_return;
       	[HideInInspector] public bool has_refine_return;
       	
       	[HideInInspector] public bool has_holy_solid_add_money;
   		[HideInInspector] public bool has_holy_refine_add_money;
       	
       	[HideInInspector] public bool is_refine_return = true;
       	
        /// <summary>
        /// Null when GridData is not an EquipRefineReturnMaterialAdapte.
        /// </summary>
        public EquipRefineReturnMaterialAdapte Data
        {
            get
            {
                return GridData as EquipRefineReturnMaterialAdapte;
            }
        }

        /// <summary>
        /// The item is hidden first, so an entry that fails Valid stays hidden and false is
        /// returned; Refresh makes the item visible again on success.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);

            if (!Valid)
            {
                return false;
            }

            Refresh();

            return true;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            // The item is made visible before any checks, so an early return on a missing global
            // record leaves it shown with the label text from its previous binding.
            gameObject.SetActive(true);
            if (use_it_now != null)
            {
                use_it_now.gameObject.SetActive(false);
            }

            //获取公共表格中比例
            table.GlobalRecord scale_record = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (scale_record == null)
                return;

            if (Data.return_type != ReturnMaterialType.gold)
            {
                table.PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(Data.material_id);

                // A material with no prop record hides the whole item instead of showing an empty
                // title.
                if (prop_record == null)
                {
                    this.gameObject.SetActive(false);
                    return;
                }

                this.title_label.text = string.Format(DorneLix.Locale.Text.equip_refine_return_material, Data.material_id,
                    DorneLix.Table.StringTable.getValue(prop_record.name), Data.return_cnt);

                // Both branches clear detail_label, so material rows never show detail text.
                if (Data.return_type == ReturnMaterialType.refine ||
                    Data.return_type == ReturnMaterialType.melt ||
                    Data.return_type == ReturnMaterialType.magic ||
                    Data.return_type == ReturnMaterialType.solid)
                {
					this.detail_label.text = string.Empty;
				}
				else
				{
					this.detail_label.text = string.Empty;
				}

			}
			else
            {
                this.title_label.text = string.Format(DorneLix.Locale.Text.equip_refine_return_gold, Data.return_cnt);
                this.detail_label.text = string.Empty;

                // cnt counts the lines already appended, so "\n" goes only between lines; with the
                // solid and holy-refine flags set the text is the solid line, a newline, then the
                // holy-refine line.
                int cnt = 0;

                if (has_solid_return)
                {
                    cnt++;
                    // Solid and both holy lines read r_int index 0, while the refine line reads
                    // index 2.
                    this.detail_label.text += ShowGoldDetail(scale_record, 0, DorneLix.Locale.Text.solid_label);
                }

                if (has_refine_return)
                {
                    if (cnt > 0)
                        this.detail_label.text += "\n";

                    cnt ++;
                    this.detail_label.text += ShowGoldDetail(scale_record, 2, DorneLix.Locale.Text.refine_label);
                }
                
                if( has_holy_refine_add_money )
                {
					if (cnt > 0)
					{
						this.detail_label.text += "\n";
					}
                    cnt ++;
                    this.detail_label.text += ShowGoldDetail( scale_record, 0, DorneLix.Locale.Text.holy_refine );
                }
                
                if( has_holy_solid_add_money )
                {
					if (cnt > 0)
					{
						this.detail_label.text += "\n";
					}
                    cnt ++;
                    this.detail_label.text += ShowGoldDetail( scale_record, 0, DorneLix.Locale.Text.holy_solid );
                }
            }

			// The object name packs the type and id into one number: type 2 with id 5001 gives
			// 200000000 + 5001 = "200005001".
			gameObject.name = (100000000*(int)Data.return_type + Data.material_id).ToString();
        }

        /// <summary>
        /// 生成返还描述
        /// </summary>
        /// <param name="scale_type">比例在 r_int 中的下标</param>
        public string ShowGoldDetail(table.GlobalRecord global, int scale_type, string get_type)
        {
			// The result is the r_int value at scale_type followed by the formatted percent text;
			// r_int must hold more than scale_type entries, or the index throws.
			return global.r_int[scale_type].ToString() + String.Format(Text.equip_refine_return_gold_pct, get_type);
        }
    }

    /// <summary>
    /// 强化/精炼返还材料面板
    /// </summary>
    public class EquipRefineReturnPanel : Panel
    {
        public UILabel title_name;
        public GameObject detail_equip;
        public GameObject detail_holy;

        public ContainerScrollView container_scroll_view;

        public EquipRefineRetureMaterialItem item_temp;

        public Transform flag;
        public GameObject cancel_btn;
        public GameObject refine_btn;

        [HideInInspector] public EquipItemAdapter _adapter;
        /// <summary>
        /// These hold references to the lists passed to Open, not copies; only grids_ is sent on
        /// confirm.
        /// </summary>
        List<uint> grids_;
        List<uint> refine_prop_grids_;
        List<uint> refine_prop_grid_cnts_;
        List<uint> refine_equip_grids_;
        
        bool is_holy_ = false;
        bool has_solid_add_money_ = false;
        bool has_refine_add_money_ = false;
        bool has_holy_solid_add_money_ = false;
        bool has_holy_refine_add_money_ = false;
        
        bool is_refine_return = true;

        List<EquipRefineReturnMaterialAdapte> return_materials_;

        /// <summary>
        /// The scroll view uses item_temp as the template for its elements; cancel only hides the
        /// panel.
        /// </summary>
        protected override void OnEventSetup()
        {
            container_scroll_view.Init(item_temp.gameObject);
            container_scroll_view.SetCanScrollFlag(flag);

            UIEventListener.Get(cancel_btn).onClick += this.Close;
            UIEventListener.Get(refine_btn).onClick += this.RefineBtnClick;
        }

        /// <summary>
        /// is_refine defaults to true, which makes the confirm button send a plain refine.
        /// </summary>
        public void Open(List<EquipRefineReturnMaterialAdapte> return_materials, List<uint> grids, List<uint> refine_prop_grids, List<uint> refine_prop_grid_cnts, List<uint> refine_equip_grids, bool is_holy, bool has_solid_add_money, bool has_refine_add_money, bool has_holy_solid_add_money, bool has_holy_refine_add_money, bool is_refine = true)
        {
            Show = true;
            
            return_materials_ = return_materials;
            grids_ = grids;
            refine_prop_grids_ = refine_prop_grids;
            refine_prop_grid_cnts_ = refine_prop_grid_cnts;
            refine_equip_grids_ = refine_equip_grids;

            is_holy_ = is_holy;
            has_solid_add_money_ = has_solid_add_money;
            has_refine_add_money_ = has_refine_add_money;
            has_holy_solid_add_money_ = has_holy_solid_add_money;
            has_holy_refine_add_money_ = has_holy_refine_add_money;
            is_refine_return = is_refine;//计算怎么返还，true为精炼返还
            
            ShowReturnMaterial();
        }

        private void ShowReturnMaterial()
        {
            // Holy items get a combined holy title and the holy detail block; other items get the
            // equip detail block.
            title_name.text = is_holy_ ? Text.holy + Text.holy_refine : Text.refine_label;
            detail_equip.gameObject.SetActive(!is_holy_);
            detail_holy.gameObject.SetActive(is_holy_);

            for (int i = 0; i < return_materials_.Count; i++)
            {
                var adapter = return_materials_[i];
				
				// Elements are keyed by their index string, so reopening the panel reuses the same
				// elements; this loop touches only indices below the current Count.
				EquipRefineRetureMaterialItem container_element = container_scroll_view.GetElement<EquipRefineRetureMaterialItem>(i.ToString());
                if (container_element == null)
                {
                    container_element = container_scroll_view.NewElement<EquipRefineRetureMaterialItem>(i.ToString());
                }
                
				// These must be assigned before BindData, because Refresh reads them during the
				// bind.
				container_element.is_holy = is_holy_;
				container_element.has_solid_return = has_solid_add_money_;
				container_element.has_refine_return = has_refine_add_money_;
				container_element.has_holy_solid_add_money = has_holy_solid_add_money_;
				container_element.has_holy_refine_add_money = has_holy_refine_add_money_;
				container_element.is_refine_return = is_refine_return;
                container_element.BindData(adapter);
            }

            // Repositions once, after every element is bound.
            container_scroll_view.Reposition();
        }

        private void RefineBtnClick(GameObject go)
        {
            // The operation type follows is_refine_return; the panel hides right after sending,
            // without waiting for a reply.
            if (is_refine_return)//精炼
            {
                ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.refine, grids_, false);
            }
            else
            {
                ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.holy_refine, grids_, false);

            }

            this.Show = false;
        }
        private void Close(GameObject go)
        {
            this.Show = false;
        }
    }
}
