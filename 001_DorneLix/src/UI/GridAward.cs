/*
 * Draws one award in a reward cell. BindData stores the AwardInfo and hides the optional marks,
 * then either shows the empty look or calls Refresh. Refresh looks up the hero or equipment record
 * for stars and the element mark, then sets the count labels, ring, icon, soul and fragment marks,
 * grey tint and tooltip. Any failed lookup goes to AwardIsNone, which sets record_null; the name
 * and click methods then do nothing for that cell. Every widget reference is optional and is
 * checked for null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// Reward cell bound to an AwardInfo (award type, item id, count): icon, quality ring, count,
	/// stars, soul/fragment/element marks. Empty or unknown awards show obj_none.
	/// </summary>
	public class GridAward : GridTypeBase
	{
		/// <summary>
		/// One award: its type (table.AwardType), the item id in that type's table and the count.
		/// </summary>
		public class AwardInfo
		{
			public int type;
			public int id;
			public int count;
			/// <summary>The holy score of an equipment award, summed when awards are merged.</summary>
			public int score;

			public AwardInfo(int type, int id, int count = 1)
			{
				this.type = type;
				this.id = id;
				this.count = count;
			}

			public AwardInfo(int type, int id, int count, int score)
				: this(type, id, count)
			{
				this.score = score;
			}

			public AwardInfo(AwardType type, int id, int count = 1)
				: this((int)type, id, count)
			{
			}
		}

		public GameObject obj_item_;
		public GameObject obj_have, obj_none;
		public UISprite sp_quility_, sp_soul_, element;
		public UILabel lb_count_;
		public UILabel lb_count_new;
		public UILabel sp_fragment_;
		public TexturePoint tp_icon_;
		public UISprite[] heroStars;
		public UIGrid grid_star;

		/// <summary>
		/// Set by AwardIsNone when a lookup fails and cleared on each BindData. While it is set,
		/// clicks, names and the name label are suppressed.
		/// </summary>
		[HideInInspector]
		public bool record_null = false;

		/// <summary>Passed to TexturePoint.SetIcon as its sync argument.</summary>
		public bool LoadIconSync = true;

		/// <summary>Shows the hero's element mark on hero awards.</summary>
		public bool DisplayElement = false;

		public bool showHeroStar_ = false;

		/// <summary>With ShowTips set, binding adds a ButtonTips that shows the award's name.</summary>
		public bool ShowTips = false;
		public TipsPanel.eHyperlink ShowTipsType = TipsPanel.eHyperlink.tips;

		/// <summary>
		/// Kept so that Refresh can apply the tint again after each bind.
		/// </summary>
		bool if_gary_ = false;

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get(gameObject).onClick = value;
			}
		}

		public UIEventListener.BoolDelegate IconOnPress
		{
			set
			{
				UIEventListener.Get(gameObject).onPress = value;
			}
		}

		public AwardInfo AwardData
		{
			get
			{
				return this.GridData as AwardInfo;
			}
		}

		public override bool Valid
		{
			get
			{
				return GridData != null && AwardData != null;
			}
		}

		/// <summary>Greys the icon and ring out (a reward that cannot be had now).</summary>
		public bool IfGary
		{
			get { return if_gary_; }
			set
			{
				if_gary_ = value;
				Color c = value ? Color.grey : Color.white;
				if (tp_icon_ != null) tp_icon_.color = c;
				if (sp_quility_ != null) sp_quility_.color = c;
			}
		}

		/// <summary>
		/// A click counts only when the record was found and the icon, if there is one, has
		/// finished loading.
		/// </summary>
		public bool award_can_click
		{
			get { return !record_null && (tp_icon_ == null || tp_icon_.IsLoaded); }
		}

		public void SetDetailClick()
		{
			UIEventListener.Get(gameObject).onClick = OnDetailClick;
		}

		void OnDetailClick(GameObject go)
		{
			if (!award_can_click || !Valid) return;
			// A negative id is replaced by the main hero's id, as Refresh also does.
			int itemId = AwardData.id < 0 ? UserManager.Instance.GetMainHeroID() : AwardData.id;
			UICommon.AwardClickDetail(AwardData.type, itemId);
		}

		/// <summary>The award's name, or null when nothing is bound or the record is missing.</summary>
		public string GetGridAwardName()
		{
			if (!Valid || record_null) return null;
			return UICommon.GetAwardName(AwardData.type, AwardData.id);
		}

		/// <summary>
		/// When the record is missing, the label is hidden and its text is left as it was.
		/// </summary>
		public void SetAwardName(UILabel lb_name, bool need_change_color = true)
		{
			if (lb_name == null || AwardData == null) return;
			if (!record_null)
			{
				lb_name.text = UICommon.GetAwardName(AwardData.type, AwardData.id);
				if (need_change_color)
					UICommon.SetAwardColor(AwardData, lb_name);
			}
			lb_name.gameObject.SetActive(!record_null);
		}

		/// <summary>
		/// The optional marks are hidden first, so a reused cell keeps none from its previous
		/// award. Invalid data shows the empty look and returns false; a missing record or type -1
		/// still returns true.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			record_null = false;
			if (element != null) element.gameObject.SetActive(false);
			if (sp_soul_ != null) sp_soul_.gameObject.SetActive(false);
			if (sp_fragment_ != null) sp_fragment_.gameObject.SetActive(false);

			if (!Valid)
			{
				AwardIsNone();
				gameObject.SetActive(true);
				return false;
			}
			Refresh();
			return true;
		}

		void Refresh()
		{
			// Type -1 hides the whole cell.
			if (AwardData.type == -1)
			{
				gameObject.SetActive(false);
				return;
			}
			if (obj_none != null) obj_none.SetActive(false);
			if (obj_have != null) obj_have.SetActive(true);

			// The count shows only when it is above 1: a count of 1 shows nothing, and a count of
			// 3 shows "3".
			int num = AwardData.count;
			if (lb_count_ != null)
			{
				lb_count_.gameObject.SetActive(num > 1);
				lb_count_.text = num.ToString();
			}
			if (lb_count_new != null)
			{
				lb_count_new.gameObject.SetActive(num > 1);
				lb_count_new.text = num.ToString();
			}
			if (sp_soul_ != null)
				sp_soul_.gameObject.SetActive(AwardData.type == 7 || AwardData.type == 10);
			if (grid_star != null)
				grid_star.gameObject.SetActive(false);

			int id = AwardData.id;
			int stars = -1;
			// For types 7, 10 and 6, a negative id becomes the main hero's id and the hero record
			// supplies the stars. A missing record ends in the empty look.
			if (AwardData.type == 7 || AwardData.type == 10 || AwardData.type == 6)
			{
				if (id < 0) id = UserManager.Instance.GetMainHeroID();
				HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(id);
				if (hero_record == null)
				{
					AwardIsNone();
					return;
				}
				stars = hero_record.star_initial;
				if (element != null && DisplayElement)
				{
					element.gameObject.SetActive(true);
					element.spriteName = Atlas.Sprite.elemet_type_icon[hero_record.element_type];
				}
			}
			else if (AwardData.type == 5)
			{
				EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(id);
				if (equip_record == null)
				{
					AwardIsNone();
					return;
				}
				stars = equip_record.star;
			}
			// Stars always show for types 5 and 6, and for other types only when showHeroStar_ is
			// set. Star sprite i is on when stars >= i + 1, so 3 stars over 5 sprites lights the
			// first three.
			if (stars >= 0 && grid_star != null && heroStars != null && (showHeroStar_ || AwardData.type == 5 || AwardData.type == 6))
			{
				grid_star.gameObject.SetActive(true);
				for (int i = 0; i < heroStars.Length; i++)
					heroStars[i].gameObject.SetActive(stars >= i + 1);
				grid_star.repositionNow = true;
				grid_star.Reposition();
			}

			// Both the ring and the icon are needed; if either is empty, the cell shows the empty
			// look.
			string ring = UICommon.GetAwardRing(AwardData.type, id, 0);
			string icon = UICommon.GetAwardIcon(AwardData.type, id);
			if (string.IsNullOrEmpty(ring) || string.IsNullOrEmpty(icon))
			{
				AwardIsNone();
				return;
			}
			if (sp_quility_ != null) sp_quility_.spriteName = ring;
			if (tp_icon_ != null) tp_icon_.SetIcon(icon, false, LoadIconSync);

			// The fragment mark shows for type 4 when the prop record's own type is also 4.
			if (sp_fragment_ != null && AwardData.type == 4)
			{
				PropItemRecord record_item = TableManager.Instance.prop_item_.GetRecord(AwardData.id);
				sp_fragment_.gameObject.SetActive(record_item != null && record_item.type == 4);
			}
			// Setting the property again reapplies the grey tint to the newly set icon and ring.
			IfGary = if_gary_;

			if (ShowTips)
			{
				// The ButtonTips component is added once and reused on later binds.
				ButtonTips tips = gameObject.GetComponent<ButtonTips>();
				if (tips == null) tips = gameObject.AddComponent<ButtonTips>();
				tips.tipsPivot = TipsPanel.ePivot.up;
				tips.tipsType = TipsPanel.eType.label;
				tips.GetNeedTriggerType(ShowTipsType);
				tips.tipsText = GetGridAwardName();
			}
			gameObject.SetActive(true);
		}

		/// <summary>
		/// Only switches the have and none objects; the cell's active state is left as it is.
		/// </summary>
		void AwardIsNone()
		{
			record_null = true;
			if (obj_none != null) obj_none.SetActive(true);
			if (obj_have != null) obj_have.SetActive(false);
		}
	}
}
