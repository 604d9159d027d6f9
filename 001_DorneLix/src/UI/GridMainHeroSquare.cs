/*
 * Draws a player's portrait from a BasicUserInfo. BindData switches between the have and none
 * objects and sets the level label when showHeroLevel is on. It takes the icon, ring and stars
 * from the hero table record of show_hero. Null data shows the empty look and returns false.
 */
using UnityEngine;
using proto;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// A player's portrait cell, bound to a proto.BasicUserInfo: the icon and quality ring of the
	/// hero the player shows (show_hero), its stars, and with showHeroLevel the player's level.
	/// Null data shows the empty look.
	/// </summary>
	public class GridMainHeroSquare : GridTypeBase
	{
		public TexturePoint script_icon;
		public UISprite script_frame;
		public UILabel script_level;
		public UISprite[] heroStars;
		public UIGrid grid_star;
		public GameObject obj_have, obj_none;

		public bool LoadIconSync = true;

		bool show_hero_level_ = false;

		public BasicUserInfo UserData
		{
			get { return GridData as BasicUserInfo; }
		}

		public override bool Valid
		{
			get { return UserData != null; }
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set { UIEventListener.Get(gameObject).onClick = value; }
		}

		/// <summary>
		/// Applies at once to the current data and is read again on every bind.
		/// </summary>
		public bool showHeroLevel
		{
			get { return show_hero_level_; }
			set
			{
				show_hero_level_ = value;
				if (script_level != null)
					script_level.gameObject.SetActive(value && Valid);
			}
		}

		/// <summary>
		/// An empty icon name keeps the current icon.
		/// </summary>
		public void SetIcon(string icon)
		{
			if (script_icon != null && !string.IsNullOrEmpty(icon))
				script_icon.SetIcon(icon, false, LoadIconSync);
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			if (obj_have != null) obj_have.SetActive(Valid);
			if (obj_none != null) obj_none.SetActive(!Valid);
			if (script_level != null) script_level.gameObject.SetActive(show_hero_level_ && Valid);
			if (grid_star != null) grid_star.gameObject.SetActive(false);
			if (!Valid)
				return false;

			if (script_level != null)
				script_level.text = UserData.level.ToString();

			BasicUserShowHeroInfo show = UserData.show_hero;
			HeroRecord record = show != null ? TableManager.Instance.hero_.GetRecord(show.id) : null;
			// Without show_hero or its record, the bind still succeeds; the stars stay hidden and
			// the icon and ring are not changed.
			if (record == null)
				return true;

			SetIcon(record.icon);
			if (script_frame != null)
				script_frame.spriteName = UICommon.GetAwardRing((int)AwardType.AWARD_TYPE_HERO, record.id, 0);
			if (grid_star != null && heroStars != null)
			{
				// The shown hero's own star count is used when it is above 0; for example, star 0
				// with star_initial 2 lights two stars.
				int star = show.star > 0 ? show.star : record.star_initial;
				grid_star.gameObject.SetActive(true);
				for (int i = 0; i < heroStars.Length; i++)
					heroStars[i].gameObject.SetActive(i < star);
				grid_star.repositionNow = true;
				grid_star.Reposition();
			}
			return true;
		}
	}
}
