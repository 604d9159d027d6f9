using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Material cell for a prop item, bound to a PropItemAdapter: frame, icon and count, a plus
	/// mark (DisplayPlus) and an "add" sprite (DisplayAddSprite) for empty or used-up slots.
	/// ClickParam rides on the click as the UIEventListener parameter; IconPress is the press
	/// handler (held use of an item).
	/// </summary>
	public class GridItemProp : GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
		public UILabel script_overlap_label;
		public GameObject obj_plus;
		public GameObject obj_add_sprite;

		public bool LoadIconSync = true;

		int overlap_;
		bool display_overlap_ = true;
		bool display_one_ = false;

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

		public UIEventListener.BoolDelegate IconPress
		{
			set { UIEventListener.Get(gameObject).onPress = value; }
		}

		public object ClickParam
		{
			get { return UIEventListener.Get(gameObject).parameter; }
			set { UIEventListener.Get(gameObject).parameter = value; }
		}

		public int Overlap
		{
			get { return overlap_; }
			set
			{
				overlap_ = value;
				RefreshOverlap();
			}
		}

		public bool DisplayOverlap
		{
			get { return display_overlap_; }
			set
			{
				display_overlap_ = value;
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

		public bool DisplayPlus
		{
			set
			{
				if (obj_plus != null)
					obj_plus.SetActive(value);
			}
		}

		public bool DisplayAddSprite
		{
			set
			{
				if (obj_add_sprite != null)
					obj_add_sprite.SetActive(value);
			}
		}

		public void SetOverLapScale(float scale)
		{
			if (script_overlap_label != null)
				script_overlap_label.transform.localScale = new Vector3(scale, scale, 1f);
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			bool valid = Valid;
			if (script_frame != null) script_frame.gameObject.SetActive(valid);
			if (script_icon != null) script_icon.gameObject.SetActive(valid);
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

		void RefreshOverlap()
		{
			if (script_overlap_label == null)
				return;
			script_overlap_label.text = overlap_.ToString();
			script_overlap_label.gameObject.SetActive(display_overlap_ && (overlap_ > 1 || (display_one_ && overlap_ == 1)));
		}
	}
}
