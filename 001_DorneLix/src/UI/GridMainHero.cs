/*
 * Draws a hero portrait from a UserHero. BindData shows the icon, and the element mark when
 * display_element is set, only for a UserHero that has a hero record. It then fills the icon, the
 * hero-type ring and the element sprite from that record. Invalid data hides the icon and element
 * mark, leaves script_frame as it was and returns false.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// Portrait cell of one hero, bound to a UserHero: icon, quality ring and, with
	/// display_element, the hero's element mark.
	/// </summary>
	public class GridMainHero : GridTypeBase
	{
		public TexturePoint script_icon;
		public UISprite script_frame;
		public UISprite script_element;

		public bool display_element = true;
		public bool LoadIconSync = true;

		public UserHero HeroData
		{
			get { return GridData as UserHero; }
		}

		public override bool Valid
		{
			get { return HeroData != null && HeroData.heroRecord != null; }
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set { UIEventListener.Get(gameObject).onClick = value; }
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			bool valid = Valid;
			if (script_icon != null) script_icon.gameObject.SetActive(valid);
			// The element mark needs both valid data and display_element.
			if (script_element != null) script_element.gameObject.SetActive(valid && display_element);
			if (!valid)
				return false;

			HeroRecord record = HeroData.heroRecord;
			if (script_icon != null)
				script_icon.SetIcon(record.icon, false, LoadIconSync);
			if (script_frame != null)
				script_frame.spriteName = UICommon.GetAwardRing((int)AwardType.AWARD_TYPE_HERO, record.id, 0);
			if (script_element != null && display_element)
				script_element.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
			return true;
		}
	}
}
