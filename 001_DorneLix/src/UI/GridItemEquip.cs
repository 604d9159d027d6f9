using UnityEngine;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// Equipment cell bound to an EquipItemAdapter: quality frame, icon, solid level and refine
	/// level, holy mark and the mark of the class that may wear it. eequiptype is the slot the cell stands for in a
	/// line-up; Empty shows the slot with nothing in it.
	/// </summary>
	public class GridItemEquip : GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
		public UILabel script_level;
		public UILabel script_refine;
		public GameObject obj_empty;
		public GameObject obj_holy_icon;
		public UISprite sp_element;
		/// <summary>Inner frame of the slot; its sprite names the slot's equipment type.</summary>
		public UISprite script_bg;
		public EquipItemType eequiptype;

		public delegate void IconClickDelegate(GameObject go, GridItemEquip grid);

		public bool LoadIconSync = true;

		bool display_level_ = true;
		bool display_holy_icon_ = true;
		bool display_element_ = false;
		bool empty_ = false;
		bool display_inner_frame_ = false;
		IconClickDelegate icon_click_delegate_;

		public EquipItemAdapter EquipItemData
		{
			get { return GridData as EquipItemAdapter; }
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set { UIEventListener.Get(gameObject).onClick = value; }
		}

		/// <summary>A click on the cell calls the delegate with the cell itself.</summary>
		public IconClickDelegate iconClickDelegate
		{
			set
			{
				icon_click_delegate_ = value;
				UIEventListener.Get(gameObject).onClick = OnIconClick;
			}
		}

		void OnIconClick(GameObject go)
		{
			if (icon_click_delegate_ != null)
				icon_click_delegate_(go, this);
		}

		public bool DisPlayInnerFrame
		{
			get { return display_inner_frame_; }
			set
			{
				display_inner_frame_ = value;
				Refresh();
			}
		}

		public bool DisplayLevel
		{
			get { return display_level_; }
			set
			{
				display_level_ = value;
				Refresh();
			}
		}

		public bool DisPlayHolyIcon
		{
			get { return display_holy_icon_; }
			set
			{
				display_holy_icon_ = value;
				Refresh();
			}
		}

		public bool DisplayElementFlag
		{
			get { return display_element_; }
			set
			{
				display_element_ = value;
				Refresh();
			}
		}

		/// <summary>Shows the empty slot look whatever is bound.</summary>
		public bool Empty
		{
			get { return empty_; }
			set
			{
				empty_ = value;
				Refresh();
			}
		}

		/// <summary>Depth of the icon above the cell's frame.</summary>
		public int DeltaDepth
		{
			set
			{
				if (script_icon != null)
					script_icon.DeltaDepth = value;
			}
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			empty_ = EquipItemData == null;
			Refresh();
			return !empty_;
		}

		void Refresh()
		{
			bool has = !empty_ && EquipItemData != null && EquipItemData.Record != null;
			if (obj_empty != null) obj_empty.SetActive(!has);
			if (script_frame != null) script_frame.gameObject.SetActive(has);
			if (script_icon != null) script_icon.gameObject.SetActive(has);
			if (script_level != null) script_level.gameObject.SetActive(has && display_level_);
			if (script_refine != null) script_refine.gameObject.SetActive(has && display_level_ && EquipItemData.Info.refine_level != 0);
			if (obj_holy_icon != null) obj_holy_icon.SetActive(has && display_holy_icon_ && EquipItemData.IsHoly);
			if (sp_element != null) sp_element.gameObject.SetActive(has && display_element_);
			if (script_bg != null) script_bg.gameObject.SetActive(display_inner_frame_);
			if (!has)
				return;

			script_frame.spriteName = EquipItemData.QualitySpriteName;
			script_icon.SetIcon(EquipItemData.Record.icon, false, LoadIconSync);
			if (display_level_)
			{
				script_level.text = "LV" + EquipItemData.Info.solid_level;
				if (script_refine != null)
					script_refine.text = "+" + EquipItemData.Info.refine_level;
			}
			// The flag mark names the class that may wear the equipment (-1: any, no mark).
			int occupation = EquipItemData.Record.occupation;
			if (sp_element != null)
			{
				sp_element.gameObject.SetActive(display_element_ && occupation >= 0 && occupation < Atlas.Sprite.hero_occupation_icon.Length);
				if (sp_element.gameObject.activeSelf)
					sp_element.spriteName = Atlas.Sprite.hero_occupation_icon[occupation];
			}
		}
	}
}
