using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Material cell for a prop item, bound to a PropItemAdapter: frame, icon and count, a plus
	/// mark (DisplayPlus) and an "add" sprite (DisplayAddSprite) for empty or used-up slots.
	/// ClickParam rides on the click as the UIEventListener parameter; IconPress is the press
	/// handler (held use of an item).
	/// </summary>
	public class GridItemProp : GridPropBase
	{
		public GameObject obj_plus;
		public GameObject obj_add_sprite;

		bool display_overlap_ = true;

		public UIEventListener.BoolDelegate IconPress
		{
			set { UIEventListener.Get(gameObject).onPress = value; }
		}

		public object ClickParam
		{
			get { return UIEventListener.Get(gameObject).parameter; }
			set { UIEventListener.Get(gameObject).parameter = value; }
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

		protected override bool CountShown
		{
			get { return display_overlap_; }
		}

		protected override void ShowValid(bool valid)
		{
			if (script_frame != null) script_frame.gameObject.SetActive(valid);
			if (script_icon != null) script_icon.gameObject.SetActive(valid);
		}
	}
}
