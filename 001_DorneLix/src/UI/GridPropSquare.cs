using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Bag cell for a prop item, bound to a PropItemAdapter: quality frame, icon, fragment mark and
	/// the count (Overlap). A count of 1 is shown only with DisplayOne; null data shows the empty
	/// look.
	/// </summary>
	public class GridPropSquare : GridPropBase
	{
		public GameObject obj_fragment;
		public GameObject obj_have, obj_none;

		public GridPropSquare()
		{
			display_one_ = true;
		}

		public int DeltaDepth
		{
			set
			{
				if (script_icon != null)
					script_icon.DeltaDepth = value;
			}
		}

		protected override bool CountShown
		{
			get { return Valid; }
		}

		protected override void ShowValid(bool valid)
		{
			if (obj_have != null) obj_have.SetActive(valid);
			if (obj_none != null) obj_none.SetActive(!valid);
		}

		public override bool BindData(object grid_data)
		{
			if (!base.BindData(grid_data))
				return false;
			if (obj_fragment != null)
				obj_fragment.SetActive(PropItemData.IsItemFrag);
			return true;
		}
	}
}
