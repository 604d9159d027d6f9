/*
 * Shows one equipment row in the line-up equip picker, with a basic-attribute tab (select index 0)
 * and a recommended tab (select index 1). BindData stores a LineUpEquipSelectData, wires the
 * output button, and shows and refreshes the row only when Valid holds. Refresh asks LineUpManager
 * which hero wears the item, then uses that and the target position to choose between the worn
 * marker, the other wearer's name, the action buttons and the output button. It also fills the
 * name in quality colours and the solid and refine levels. BtnClick and OnLineUp let the owning
 * list wire and switch the choose and remove buttons.
 */
using DorneLix.Table;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
	public class SlotLineUpEquipSelect : SlotTypeBase
	{
		public Transform script_equip;
		public GameObject obj_choose;
        public GameObject obj_down;
        public UISprite sp_choose;
        public UISprite sp_down;
        public GridItemEquip script_grid_equip;
		public Transform script_holder_grid_equip;
        public UILabel _equip_name;
        public UILabel _equip_desc;
        public UILabel _equip_status;
        public UILabel lb_active_attr;
		public UISprite sp_mowen;
		public UILabel  lb_mowen;
		public UILabel lb_solid;
		public UILabel lb_refine;
		public UIWidget obj_bg;
        public Transform tf_basic_refind;
        public GameObject obj_basic_equip_part;
        public GameObject obj_recommand_part;
        public GameObject btn_group;
        public UILabel lb_active_attr_in_recomand;
        public UILabel lb_aptitude;
        public GameObject obj_have_drassed;//已经装备在hero上
        public UILabel lb_dress_other_hero;
        public GameObject btn_output;
        public GameObject obj_have_link;
        public float[] ValueHeight;
        public float[] ValueHeightRecommand;

        /// <summary>
        /// select_tab_index picks the tab and line_up_pos is the position being equipped;
        /// EquipIndex is compared with the item's grid_index to decide whether the item is on this
        /// position.
        /// </summary>
        public class LineUpEquipSelectData
        {
            public EquipItemAdapter adapter;
            public int                          EquipIndex;//代表它在EquipList中的第几个元素
			public int                          select_tab_index;
            public LineUpPos line_up_pos;
            public bool haveEquip;
        }

		public EquipItemAdapter EquipAdapter
		{
			get { return this.Data.adapter; }
		}

		public int EquipIndex
		{
			get { return this.Data.EquipIndex; }
		}

		public LineUpEquipSelectData Data
		{
			get { return this.GridData as LineUpEquipSelectData; }
		}

		public proto.EquipItemInfo Info
		{
			get { return this.EquipAdapter.Info; }
		}
		
		public table.EquipItemRecord Record
		{
			get { return this.EquipAdapter.Record; }
		}
    
		public int SelectIndex
		{
			get { return this.Data.select_tab_index; }
		}
        public bool HaveEquip
        {
            get { return this.Data.haveEquip; }
        }
        public LineUpPos posInfo
        {
            get { return this.Data.line_up_pos; }
        }
        	
        /// <summary>
        /// Assigns one handler to both the choose and the remove button, replacing earlier
        /// handlers; buttons that are not set are skipped.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                if (this.obj_choose != null)
                {
                    UIEventListener.Get(this.obj_choose.gameObject).onClick = value;
                }
                if (this.obj_down != null)
                {
                    UIEventListener.Get(this.obj_down.gameObject).onClick = value;
                }
            }
        }

        /// <summary>
        /// True shows the remove button and the "on self" status; false shows choose and, when some
        /// hero wears the item, that hero's name, otherwise an empty status.
        /// </summary>
        public bool OnLineUp
        {
            set
            {
                obj_down.SetActive(value);
                obj_choose.SetActive(!value);
                if (value)
                {
                    _equip_status.text = Locale.Text.s_EquipLineUpOnSelf;
                }
                else
                {
                    UserHero hero_info=HeroManager.Instance.GetUserHero((uint)LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.BASIC, this.Info.grid_index));
                   
                    if (hero_info != null)
                    {
                     
                        _equip_status.text = string.Format(Locale.Text.s_EquipLineUpOnOther, hero_info.Name);
                    }
                    else
                    {
                        _equip_status.text = string.Empty;
                        
                    }
                }
            } 
		}

        public override UIWidget ElementBG
        {
            get { return obj_bg; }
        }

		/// <summary>
		/// Also requires a valid adapter, since Info and Record are read through it.
		/// </summary>
		public override bool Valid
		{
			get
			{
				return this.GridData != null && this.EquipAdapter != null && this.EquipAdapter.Valid && this.script_grid_equip != null;
			}
		}
	
		public override bool BindData(object grid_data)
		{
			this.GridData = grid_data;

            // Level display is turned off and the row hidden before validation, so an invalid
            // binding leaves the row hidden.
            script_grid_equip.DisplayLevel = false;
			this.gameObject.SetActive(false);

            // Assigning with = keeps repeated bindings from stacking output handlers.
            UIEventListener.Get(btn_output).onClick = OutPutClick;

			if (this.Valid)
			{
				this.gameObject.SetActive(true);
				this.Refresh();

				return true;
			}

			return false;
		}

		private void Refresh()
		{
            if (this.Valid)
            {
                //表示装备的是基本属性
                obj_basic_equip_part.gameObject.SetActive(this.SelectIndex == 0);
                //表示装备的是推荐装备
                obj_recommand_part.SetActive(this.SelectIndex == 1);
                // The item counts as on the line-up when its grid_index matches the slot's
                // EquipIndex.
                this.OnLineUp = (this.EquipIndex == this.Info.grid_index);
                // The output button's parent starts visible only on the recommended tab when
                // haveEquip is false; the wearer check below can turn it on as well.
                btn_output.transform.parent.gameObject.SetActive(this.SelectIndex == 1 && (!this.HaveEquip));
                obj_have_drassed.SetActive(false);
                lb_dress_other_hero.gameObject.SetActive(false);
                // A negative hero index means no hero wears this item, so both wearer indicators
                // stay hidden.
                int hero_index = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.BASIC, this.Info.grid_index);
                if (hero_index >= 0)
                {
                    UserHero hero_info = HeroManager.Instance.GetUserHero((uint)hero_index);
                    // With an active wearer and a valid position, the worn marker shows when the
                    // wearer is the position's hero; otherwise the other wearer's name is shown.
                    if (hero_info != null && hero_info.IsActive && posInfo.IsValid())
                    {
                        obj_have_drassed.SetActive(( hero_info.RawInfo.id == posInfo.Hero.RawInfo.id));
                        lb_dress_other_hero.gameObject.SetActive(!(hero_info.RawInfo.id == posInfo.Hero.RawInfo.id));
                        lb_dress_other_hero.text = hero_info.Name;
                    }
                    else
                    {
                        // A wearer that is missing or inactive, or an invalid position, shows the
                        // output button regardless of tab.
                        btn_output.transform.parent.gameObject.SetActive(true);
                    }
                    
                }
                // The action buttons always show on the basic tab; on the recommended tab they
                // need an unworn item and haveEquip true.
                btn_group.gameObject.SetActive((this.SelectIndex == 0) || (this.SelectIndex == 1 && hero_index < 0 && this.HaveEquip));

           
                this._equip_name.text = this.EquipAdapter.Name;
                // Name colour and outline are both indexed by the record's quality, so both colour
                // arrays must cover every quality value.
                this._equip_name.color = ColorConst.font_color[this.EquipAdapter.Record.quality];
                this._equip_name.effectColor = ColorConst.font_outline_color[this.EquipAdapter.Record.quality];
                // Holy items fill both level labels with holy formats and always show the refine
                // label.
                if (EquipAdapter.IsHoly)
                {
                    this.lb_solid.text = string.Format(Locale.Text.holy_refine_level_, this.EquipAdapter.Info.refine_level);
                    this.lb_refine.gameObject.SetActive(true);
                    this.lb_refine.text = string.Format(Locale.Text.holy_solid_level, this.EquipAdapter.Info.solid_level);
                }
                else
                {
                    this.lb_solid.text = string.Format(Locale.Text.solid_level, this.EquipAdapter.Info.solid_level);
                    // Other items show the refine label only from quality 2 up; quality 1, for
                    // example, hides it.
                    this.lb_refine.gameObject.SetActive(this.EquipAdapter.Record.quality >= 2);
                    this.lb_refine.text = string.Format(Locale.Text.refine_level, this.EquipAdapter.Info.refine_level);
                }
            }
		}

        private void OutPutClick(GameObject go)
        {
            // Opens the shortage panel for this equipment's record id as an equipment award,
            // passing 0 as the last argument.
            UIManager.Instance.OpenNeedNotEnoughPanel(EquipAdapter.Record.id, table.AwardType.AWARD_TYPE_EQUIP, 0);
        }
	}
}
