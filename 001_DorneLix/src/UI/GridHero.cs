/*
 * Shows a hero portrait bound to a UserHero, with an optional soul marker, element, class, level,
 * talent and star widgets. BindData stores the hero and, only when it is active, looks up its
 * table record and calls Refresh. An invalid bind leaves the previous display untouched. BindHero
 * and BindSoul set the soul marker before binding, which matters because Refresh greys the element
 * icon based on whether that marker is active. The public Display flags are read inside Refresh,
 * so they must be set before binding.
 */
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	//英雄基类 GridHero
	public class GridHero : GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
		public UISprite script_soul;
		public GameObject obj_on_line_up;
		public GameObject obj_have_hero;
		public GameObject obj_on_assist;
		public Transform script_stars_root;
		public UIGrid script_star_grid;
		public List<UIToggle> script_stars;
		public GameObject hero_red_point;

		public UISprite talent_bg; //天赋背景
		public UILabel talent_num; //天赋数值
		public UISprite hero_element;
		public UISprite hero_occupation;
		public UILabel hero_level;

		[HideInInspector]
		public bool DisplayTalentLevel;
		[HideInInspector]
		public bool DisplayElement;
		[HideInInspector]
		public bool DisplayOccupation;
		[HideInInspector]
		public bool DisplayHeroLevel;

		[HideInInspector]
		public bool DisplayElementClick;
		
		/// <summary>
		/// Attaches to the frame sprite, not to the root object.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get (script_frame.gameObject).onClick = value;
			}
		}
		
		public bool DisplayStar
		{
			set
			{
				script_stars_root.gameObject.SetActive(value);
			}
		}
		
		
		public bool DisplayHeroRed
		{
			set 
			{
				hero_red_point.gameObject.SetActive(value);
			}
		}
		
		public bool DisplayHeroOnLineUp
		{
			set
			{
				if (obj_on_line_up != null)
				{
					obj_on_line_up.SetActive(value);
				}
			}
			// Reports false when the marker object is not assigned.
			get
			{
				return (obj_on_line_up != null && obj_on_line_up.gameObject.activeSelf);
			}
		}
		
		public bool DisplayHaveHero
		{
			set
			{
				if (obj_have_hero != null)
				{
					obj_have_hero.SetActive(value);
				}
			}
		}

		public bool DisplayAssistLineUp
		{
			set
			{
				if (obj_on_assist != null)
				{
					obj_on_assist.SetActive(value);
				}
			}
		}

		
		public bool IsSoul
		{
			set
			{
				script_soul.gameObject.SetActive(value);
			}
		}

		public UserHero HeroData
		{
			get { return GridData as UserHero;}
		}
		
		/// <summary>
		/// Filled by BindData from the hero table using the hero's raw id; Refresh takes the
		/// portrait icon from it.
		/// </summary>
		public HeroRecord Record { get; set; }
		
		public override bool Valid
		{
			get
			{
				// Besides the type check, the hero must be active; for an inactive hero, BindData
				// skips both the lookup and Refresh.
				return GridData != null && HeroData != null && HeroData.IsActive;
			}
		}

		public bool BindHero(UserHero hero)
		{
			IsSoul = false;
			// Set before binding because Refresh reads the soul marker's active state when
			// colouring the element icon.
			return BindData(hero);
		}
		
		public bool BindSoul(UserHero hero)
		{
			IsSoul = true;
			return BindData(hero);
		}
		
		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
			
			if (Valid)
			{
				Record = TableManager.Instance.hero_.GetRecord(HeroData.RawInfo.id);
				Refresh();
			}
			
			return Valid;
		}


		private void SetElementClick()
		{
			// Assigns rather than adds the handler, so repeated Refresh calls leave a single
			// listener. The click fetches ElementTipsPanel asynchronously on the UIManager
			// coroutine and opens it.
			UIEventListener.Get(hero_element.gameObject).onClick = (x =>
				{
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>(p =>
						{
							(p as ElementTipsPanel).Open();
						}, false, false));
				});
		}
		
		private void Refresh()
		{
			gameObject.SetActive (true);
			if (gameObject.activeSelf)
			{
				if (script_frame != null)
				{
					script_frame.spriteName = HeroData.IconRing;
				}
				
				if (script_icon != null)
				{
					script_icon.SetIcon(Record.icon, true, true);
				}

				HeroManager.Instance.SetHeroTalentLevel (talent_bg, talent_num, HeroData, DisplayTalentLevel);

				if (hero_element != null)
				{
					hero_element.gameObject.SetActive(DisplayElement);
					
					if (DisplayElement)
					{
						hero_element.spriteName = Atlas.Sprite.elemet_type_icon[HeroData.heroRecord.element_type];
						hero_element.MakePixelPerfect();
						
						// The element icon is drawn grey only when the hero's element is inactive
						// and the soul marker is hidden; souls always show it in colour.
						hero_element.color = (!HeroData.IsElementActive && !script_soul.gameObject.activeSelf) ? UICommon.GrayPicColor : UICommon.ColorPicColor;
						
						if (DisplayElementClick)
						{
							SetElementClick();
						}
					}
				}

				if (hero_occupation != null)
				{
					hero_occupation.gameObject.SetActive(DisplayOccupation);
					
					if (DisplayOccupation)
					{
						hero_occupation.spriteName = HeroData.heroRecord.occupation_icon;
					}
				}

				if (hero_level != null)
				{
					hero_level.gameObject.SetActive(DisplayHeroLevel);
					
					if (DisplayHeroLevel)
					{
						hero_level.text = "LV:" + HeroData.RawInfo.level; ;
					}
				}

				if (script_stars != null)
				{
					for (int i = 0; i < script_stars.Count; i++)
					{
						script_stars[i].gameObject.SetActive (false);
						// A hero with Star 4 shows toggles 0 to 3; every toggle is hidden first,
						// so a lower star count after a rebind clears the extra ones.
						if (HeroData.Star >= i + 1)
							script_stars[i].gameObject.SetActive (true);
					}

					if (script_star_grid != null)
					{
						script_star_grid.repositionNow = true;
						script_star_grid.Reposition ();
					}
				}
			}
		}
	}
}
