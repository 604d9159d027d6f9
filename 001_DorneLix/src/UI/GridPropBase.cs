using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// What GridItemProp and GridPropSquare show alike for a prop item bound as a PropItemAdapter:
	/// frame, icon and the count (Overlap; a count of 1 only with DisplayOne, the whole count only
	/// while CountShown). ShowValid shows or hides the cell's parts for valid or empty data.
	/// </summary>
	public abstract class GridPropBase : GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
		public UILabel script_overlap_label;

		public bool LoadIconSync = true;

		int overlap_;
		protected bool display_one_;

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

		protected abstract bool CountShown { get; }

		protected abstract void ShowValid(bool valid);

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			bool valid = Valid;
			ShowValid(valid);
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
			overlap_ = PropItemData.Info != null ? PropItemData.Info.overlap : 0;
			RefreshOverlap();
			return true;
		}

		protected void RefreshOverlap()
		{
			if (script_overlap_label == null)
				return;
			script_overlap_label.text = overlap_.ToString();
			script_overlap_label.gameObject.SetActive(CountShown && (overlap_ > 1 || (display_one_ && overlap_ == 1)));
		}
	}
}
