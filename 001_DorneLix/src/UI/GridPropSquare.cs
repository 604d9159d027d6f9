using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Bag cell for a prop item, bound to a PropItemAdapter: quality frame, icon, fragment mark and
	/// the count (Overlap). A count of 1 is shown only with DisplayOne; null data shows the empty
	/// look.
	/// </summary>
	public class GridPropSquare : GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
		public UILabel script_overlap_label;
		public GameObject obj_fragment;
		public GameObject obj_have, obj_none;

		public bool LoadIconSync = true;

		int overlap_;
		bool display_one_ = true;

		public PropItemAdapter PropItemData
		{
			get { return GridData as PropItemAdapter; }
		}

		public override bool Valid
		{
			get { return PropItemData != null && PropItemData.Valid; }
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set { UIEventListener.Get(gameObject).onClick = value; }
		}

		public int DeltaDepth
		{
			set
			{
				if (script_icon != null)
					script_icon.DeltaDepth = value;
			}
		}

		/// <summary>The count shown; binding sets it from the item's own overlap.</summary>
		public int Overlap
		{
			get { return overlap_; }
			set
			{
				overlap_ = value;
				RefreshOverlap();
			}
		}

		public bool DisplayOne
		{
			get { return display_one_; }
			set
			{
				display_one_ = value;
				RefreshOverlap();
			}
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			bool valid = Valid;
			if (obj_have != null) obj_have.SetActive(valid);
			if (obj_none != null) obj_none.SetActive(!valid);
			if (!valid)
			{
				overlap_ = 0;
				RefreshOverlap();
				return false;
			}
			if (script_frame != null)
				script_frame.spriteName = ItemManager.Instance.PropBgSpriteName(PropItemData.Record);
			if (script_icon != null)
				script_icon.SetIcon(PropItemData.Record.icon, false, LoadIconSync);
			if (obj_fragment != null)
				obj_fragment.SetActive(PropItemData.IsItemFrag);
			overlap_ = PropItemData.Info != null ? PropItemData.Info.overlap : 0;
			RefreshOverlap();
			return true;
		}

		void RefreshOverlap()
		{
			if (script_overlap_label == null)
				return;
			script_overlap_label.text = overlap_.ToString();
			script_overlap_label.gameObject.SetActive(Valid && (overlap_ > 1 || (display_one_ && overlap_ == 1)));
		}
	}
}
