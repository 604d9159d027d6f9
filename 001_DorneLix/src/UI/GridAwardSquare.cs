/*
 * Renders one award slot from a GridAward.AwardInfo. BindData stores the data and calls
 * Initialize, which resets the add marker, the have/none panels and the optional badges. If the
 * data is valid, it then calls Refresh, which fills count, stars, quality ring, glow colours and
 * icon from the hero, equip and prop tables. Any failed lookup in Refresh ends in AwardIsNone,
 * which switches to the empty panel. Other members return derived flags, the award name label or a
 * click handler that opens the detail view. AddTips builds hover tooltip text whose line width is
 * capped by GetSuitableTipsLength.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;

using System.Text;
using System.Text.RegularExpressions;

namespace DorneLix.UI
{
	public class GridAwardSquare : GridTypeBase
	{
		public GameObject obj_item_; //道具背景image
		public GameObject obj_have, obj_none; //有和没有道具 
		public UISprite heroBgLight, heroBgKuangLight, sp_quility_, sp_soul_, occupation, element; //精魄,职业，属性
		public UILabel lb_count_; //数量  //残渣
		public UILabel sp_fragment_; //碎片
		public TexturePoint tp_icon_; //图片
		public UISprite[] heroStars;
		public UIGrid grid_star;
		public GameObject addObj;
		[HideInInspector]
		public bool hasAward = true;
		[HideInInspector]
		public bool record_null=false;

		/// <summary>
		/// Passed as the third argument of every tp_icon_.SetIcon call in Refresh.
		/// </summary>
		public bool LoadIconSync = true;
		
		/// <summary>
		/// Writes the same onClick slot as SetDetailClick, so whichever of the two runs last wins.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get (gameObject).onClick = value;
			}
		}
		bool show_hero_star = false;
		public bool showHeroStar_
		{
			get
			{
				return show_hero_star;
			}
			set
			{
				show_hero_star = value;
			}
		}

		/// <summary>
		/// Null whenever GridData is not a GridAward.AwardInfo, including when GridData itself is
		/// null.
		/// </summary>
		public GridAward.AwardInfo AwardData
		{
			get
			{
				return this.GridData as GridAward.AwardInfo;
			}
		}
		
		public override bool Valid
		{
			get
			{
				// Because the cast yields null for a null GridData, this is true only when
				// GridData is an AwardInfo.
				return GridData != null && AwardData != null;
			}
		}

		public bool ShowAdd
		{
			set
			{
				if (addObj != null)
				{
					addObj.SetActive(value);
				}
			}
		}

		private float alpha_=1f;
		/// <summary>
		/// Only stored here; the value reaches the UIWidget at the next Refresh, so set it before
		/// BindData.
		/// </summary>
		public float Alpha
		{
			set
			{
				alpha_ = value;
			}
			get
			{
				return alpha_;
			}
		}

		public bool IsSoul
		{
			get
			{
				// Same type test that Refresh uses to show sp_soul_.
				return AwardData.type==7 || AwardData.type == 10;
			}
		}
		
		public bool IsItemFragment
		{
			get
			{
				return IsitemFragment();
			}
		}

		
		//公有方法
		public bool award_can_click
		{
			// Clicks are ignored until the icon texture has finished loading.
			get { return !record_null && tp_icon_.IsLoaded; }
		}
	
		/// <summary>
		/// Used as the click handler by SetDetailClick. A negative award id is replaced by the main
		/// hero's id before the detail view opens, for any award type.
		/// </summary>
		private void OnDetailClick(GameObject go)
		{
			int itemId = 0;
			
			if (!award_can_click) return;
			
			if (AwardData.id < 0)
			{
				itemId = UserManager.Instance.GetMainHeroID();
			}
			else
			{
				itemId = AwardData.id;
			}
			
			UICommon.AwardClickDetail(AwardData.type,itemId);
		}

		public void SetDetailClick()
		{
			UIEventListener.Get (gameObject).onClick = OnDetailClick;
		}
		
		public override bool BindData(object grid_data)
		{
			// Initialize and Refresh both read Valid, so GridData must be stored before they run.
			GridData = grid_data;

			Initialize();

			if (Valid)
			{
				Refresh();
			}
			else
			{
				// An invalid bind still leaves the slot visible, showing the empty panel that
				// Initialize switched on.
				gameObject.SetActive (true);
			}
			
			return Valid;
		}

		/// <summary>
		/// Writes the award name into an external label; when record_null is true, the label text
		/// is left as it was and the label is hidden.
		/// </summary>
		public void SetAwardName(UILabel lb_name , bool need_change_color = true)
		{
			if (lb_name != null && AwardData != null)
			{
				if(!record_null) 
				{
					lb_name.text = UICommon.GetAwardName(AwardData.type, AwardData.id);
					if(need_change_color)
					{
						UICommon.SetAwardColor(AwardData, lb_name);
					}
				}
				
				lb_name.gameObject.SetActive(!record_null);
			}
		}
		
		/// <summary>
		/// Overrides the count text and visibility set by Refresh, so call it after BindData.
		/// Otherwise the next Refresh rewrites the text and hides the label again for counts of 1
		/// or less.
		/// </summary>
		public void SetAcount(String format,bool needShowAdd = false)
		{
			lb_count_.gameObject.SetActive (true);
			lb_count_.text = format;
			if (needShowAdd)
			{
				ShowAdd = true;
			}
		}
		
	//私有
		//初始化
		void Initialize()
		{
			// Refresh never switches obj_have back on after AwardIsNone, so this reset is what
			// clears an earlier empty state when the slot is rebound.
			ShowAdd = false;

			bool noData = !Valid || !hasAward;
			obj_none.SetActive(noData);
			obj_have.SetActive(!noData);

			if(element != null) element.gameObject.SetActive(false);

			if(occupation != null) occupation.gameObject.SetActive(false);

			if(sp_soul_ != null) sp_soul_.gameObject.SetActive(false);
			
		}



		/// <summary>
		/// Applies Alpha first, then follows the award type. Types 5, 6, 7 and 10 need a table
		/// record, and if it is missing the slot shows as empty. After that, every type must have a
		/// ring sprite and an icon name.
		/// </summary>
		void Refresh()
		{
			record_null = false;
			UIWidget cSmooth = GetComponent<UIWidget>();
			if(cSmooth != null)
				cSmooth.alpha = Alpha;

			// Type -1 hides the whole slot instead of showing the empty panel.
			if(AwardData.type == -1)
			{
				gameObject.SetActive(false);
				return;
			}
			
			if (sp_soul_ != null)
			{
				sp_soul_.gameObject.SetActive(AwardData.type == 7 || AwardData.type == 10);
			}
			
			//数量
			int num = AwardData.count;
			// For example, a count of 1 hides the label, and a count of 3 shows "3".
			lb_count_.gameObject.SetActive(num > 1 );
			lb_count_.text = num.ToString();
			
			// Hidden by default; only the hero-table and equip-table branches below show it again.
			grid_star.gameObject.SetActive(false);
			
			//看看是不是装备或者卡牌
			int id = AwardData.id;
			if (AwardData.type == 7 || AwardData.type == 10 || AwardData.type == 6)
			{
				// A negative id for these types means the main hero, and the replaced id is also
				// used for the ring and icon lookups further down.
				if (id < 0)
				{
					id = UserManager.Instance.GetMainHeroID();
				}
				
				//如果是卡牌物品需要显示职业星级
				HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(id);
				
				if (hero_record != null)
				{
					grid_star.gameObject.SetActive(true);
					for (int i = 0; i < heroStars.Length; i++)
						heroStars[i].gameObject.SetActive(hero_record.star_initial >= (i + 1));
					grid_star.repositionNow = true;
					grid_star.Reposition();
					if(element != null)
					{
						element.gameObject.SetActive(true);
						// element_type is used directly as an index into the sprite-name array.
						element.spriteName = Atlas.Sprite.elemet_type_icon[hero_record.element_type];
					}
					if(occupation != null)
					{
						occupation.gameObject.SetActive(true);
						occupation.spriteName = hero_record.occupation_icon;
					}
				}
				else
				{
					AwardIsNone();
					return;
				}
			}
			else if (AwardData.type == 5)
			{
				EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(id);
				if (equip_record != null)
				{
					grid_star.gameObject.SetActive(true);
					for (int i = 0; i < heroStars.Length; i++)
						heroStars[i].gameObject.SetActive(equip_record.star >= (i + 1));
					grid_star.repositionNow = true;
					grid_star.Reposition();
				}
				else
				{
					AwardIsNone();
					return;
				}
			}
			
			// A missing ring sprite means the award cannot be drawn, so the slot falls back to the
			// empty panel.
			if(UICommon.GetAwardRing(AwardData.type,id,0) == string.Empty || UICommon.GetAwardRing(AwardData.type,id,0) == null)
			{
				AwardIsNone();
				return;
			}
				
			sp_quility_.spriteName = UICommon.GetAwardRing(AwardData.type,id,0);
			// The quality index comes from the ring sprite name and picks matching entries from
			// the light and frame colour arrays.
			int quality = UICommon.GetItemColorIndex(sp_quility_.spriteName);
			heroBgLight.color = ColorConst.new_light_color[quality];
			heroBgKuangLight.color = ColorConst.new_kuang_color[quality];

			if(UICommon.GetAwardIcon(AwardData.type,id) != string.Empty && UICommon.GetAwardIcon(AwardData.type,id) != null)
			{
				tp_icon_.SetIcon(UICommon.GetAwardIcon(AwardData.type, id), false, LoadIconSync);
			}
			else
			{
				AwardIsNone();		
				return;
			}
				
			// The fragment marker is shown only for prop items whose table type is 4 (see
			// IsitemFragment).
			if(sp_fragment_ != null ) 
				sp_fragment_.gameObject.SetActive (IsItemFragment);

			// Reached only when every lookup succeeded; this undoes the hide from an earlier type
			// -1 bind.
			gameObject.SetActive(true);
		}
		
		//当awarddata不为空，但是为-1的时候认为是为空的
		private void AwardIsNone()
		{
			// Only flips the panels; the sprites already set by Refresh are left in place.
			obj_none.SetActive(true);
			obj_have.SetActive(false);
		}

		/// <summary>
		/// Sorts the caller's list in place and returns the largest value, capped at 7. For
		/// example, [5, 12, 9] gives 7 and [3, 5, 4] gives 5. Callers in this file always pass
		/// three or four entries.
		/// </summary>
		private int GetSuitableTipsLength(List<int> tipsLengths)//获得合适的提示长度
		{
			if (tipsLengths.Count > 0)
			{
				tipsLengths.Sort();
			}

			if (tipsLengths[tipsLengths.Count - 1] > 7)
			{
				return 7;
			}
			else
			{
				return tipsLengths[tipsLengths.Count - 1];
			}
		}

		//悬浮提示
		void AddTips()
		{
			// Builds a hover tooltip for award types 4, 6, 7 and 10 by adding a ButtonTips
			// component with label text and a per-line width. A missing table record or main hero
			// makes it return without adding anything.
			if(!Valid)
				return;

			int type = AwardData.type;
			int creatlizeId = 0;

			if (AwardData.id < 0)
			{
				creatlizeId = UserManager.Instance.GetMainHeroID();
			}
			else
			{
				creatlizeId = AwardData.id;
			}

			// For type 5, only the equip record's existence is checked.
			if (type == 5)
			{
				EquipItemRecord record_item = TableManager.Instance.equip_item_.GetRecord(creatlizeId);
				
				if(record_item == null)
					return;
			}

			else if (type == 7 || type == 6)
			{
				HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(creatlizeId);
				
				if (hero_record == null)
				{
					return;
				}
				
				// Each call adds a new ButtonTips component to this game object.
				ButtonTips _but = gameObject.AddComponent<ButtonTips>();
				_but.tipsPivot = TipsPanel.ePivot.up;
				_but.tipsType = TipsPanel.eType.label;
				_but.GetNeedTriggerType(_but.tipsHyperlink);

				if(type == 6)
				{
					_but.tipsText = new StringBuilder (64)
						.Append (Table.StringTable.getValue (hero_record.name))
						.Append ("\n")
							.Append ("[ffe537]").Append(string.Format(Locale.Text.fright_award_star_num,hero_record.star_initial)).Append("[-]")
						.Append ("\n")
							.Append (Locale.Text.occupation_string[hero_record.occupation]).ToString ();

					// Each entry is the length of one tooltip line, measured without the colour
					// tags, so the tooltip width fits the longest line up to the cap.
					List<int> temp_list = new List<int>();
					temp_list.Add(Table.StringTable.getValue (hero_record.name).Length);
					temp_list.Add(string.Format(Locale.Text.fright_award_star_num,hero_record.star_initial).Length);
					temp_list.Add(Locale.Text.occupation_string[hero_record.occupation].Length);
					_but.one_line_label_num = GetSuitableTipsLength(temp_list);
				}
				else if(type == 7)
				{
					_but.tipsText = new StringBuilder (64)
						.Append (Table.StringTable.getValue (hero_record.name))
							.Append (Locale.Text.s_HeroListTabSoul).Append("\n")
							.Append ("[ffe537]").Append(string.Format(Locale.Text.fright_award_star_num,hero_record.star_initial)).Append("[-]")
						.Append ("\n")
							.Append (Locale.Text.occupation_string[hero_record.occupation])
						.Append ("\n").AppendFormat(Locale.Text.fright_award_has_num,HeroManager.Instance.GetUserHeroSoulCntByID(creatlizeId)).ToString ();
					
					List<int> temp_list = new List<int>();
					temp_list.Add((Table.StringTable.getValue (hero_record.name) + Locale.Text.s_HeroListTabSoul).Length);
					temp_list.Add((string.Format(Locale.Text.fright_award_star_num,hero_record.star_initial)).Length);
					temp_list.Add(Locale.Text.occupation_string[hero_record.occupation].Length);
					// Removes bracketed markup such as "[ffe537]" or "[-]" so that only visible
					// characters are counted.
					temp_list.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num,HeroManager.Instance.GetUserHeroSoulCntByID(creatlizeId)), @"\[[^]]+\]", "").Length);
					
					_but.one_line_label_num = GetSuitableTipsLength(temp_list);
				}
			}
			else if(type == 4)
			{
				PropItemRecord record_item = TableManager.Instance.prop_item_.GetRecord(creatlizeId);
				
				if(record_item == null)
					return;
				
				ButtonTips _but = gameObject.AddComponent<ButtonTips>();

				_but.tipsPivot = TipsPanel.ePivot.up;
				_but.tipsType = TipsPanel.eType.label;
				_but.GetNeedTriggerType(_but.tipsHyperlink);
				_but.tipsText = new StringBuilder (64)
					.Append (Table.StringTable.getValue (record_item.name))
					.Append ("\n")
						.AppendFormat(Locale.Text.fright_award_has_num,ItemManager.Instance.GetPropItemCountByID(creatlizeId))
					.Append ("\n").Append(Table.StringTable.getValue (record_item.desc).ToString()).ToString ();
				
				List<int> temp_list = new List<int>();
				temp_list.Add(Table.StringTable.getValue (record_item.name).Length);
				temp_list.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num,ItemManager.Instance.GetPropItemCountByID(creatlizeId)), @"\[[^]]+\]", "").Length);
				temp_list.Add(Table.StringTable.getValue (record_item.desc).Length);
				_but.one_line_label_num = GetSuitableTipsLength(temp_list);
			}
			else if(type == 10)
			{
				// Type 10 ignores AwardData.id and always describes the main hero, including its
				// soul count.
				UserHero user_hero = UserManager.Instance.GetMainHero();
				if(user_hero == null)
					return;

				HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
				
				if (hero_record == null)
				{
					return;
				}
				
				ButtonTips _but = gameObject.AddComponent<ButtonTips>();
				_but.tipsPivot = TipsPanel.ePivot.up;
				_but.tipsType = TipsPanel.eType.label;
				_but.GetNeedTriggerType(_but.tipsHyperlink);
				_but.tipsText = new StringBuilder (64)
					.Append (Table.StringTable.getValue (hero_record.name))
						.Append (Locale.Text.s_HeroListTabSoul).Append("\n")
						.Append ("[ffe537]").AppendFormat(Locale.Text.fright_award_star_num,hero_record.star_initial).Append("[-]")
					.Append ("\n")
						.Append (Locale.Text.occupation_string[hero_record.occupation])
					.Append ("\n").AppendFormat(Locale.Text.fright_award_has_num,HeroManager.Instance.GetUserHeroSoulCntByID(user_hero.RawInfo.id)).ToString ();

				List<int> temp_list = new List<int>();
				temp_list.Add((Table.StringTable.getValue (hero_record.name) + Locale.Text.s_HeroListTabSoul).Length);
				temp_list.Add((string.Format(Locale.Text.fright_award_star_num,hero_record.star_initial)).Length);
				temp_list.Add(Locale.Text.occupation_string[hero_record.occupation].Length);
				temp_list.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num,HeroManager.Instance.GetUserHeroSoulCntByID(user_hero.RawInfo.id)), @"\[[^]]+\]", "").Length);
				_but.one_line_label_num = GetSuitableTipsLength(temp_list);
			}
		}

		bool IsitemFragment()
		{
			// True only for a prop award (type 4) whose prop record exists and has type 4.
			if (AwardData.type == 4)
			{
				PropItemRecord record_item = TableManager.Instance.prop_item_.GetRecord(AwardData.id );
				
				if (record_item == null)
				{
					return false;
				}
				
				if (record_item.type == 4)
				{
					return true;
				}
			}
			
			return false;
		}
	}
}
