/*
 * Draws a compact hero slot from one of three sources: a UserHero, a line-up entry from the
 * protocol data, or a bare HeroRecord for a soul. Each entry point first applies the stored Alpha
 * and switches between the hero background and the null background. The two hero-based paths also
 * enable the drag components only when a hero is present. Each then fills the slot through
 * SetFrameColor, SetClass, SetLevel, SetHead and SetTalent. The quality index passed to
 * SetFrameColor indexes three parallel colour and sprite arrays.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
//_LH_格子持有者--:
	//英雄小图标基类 GridHeroSquare
	public class GridHeroSquare : MonoBehaviour
	{
		public UISprite heroBgSprite;
		public GameObject nullBg;
		public UISprite heroBgLight, heroBgKuangLight;
		public UISprite heroOccupationSprite;
		public UISprite heroElementSprite;
		public UILabel heroLevel;
		public TexturePoint heroHead;
		
		public UISprite[] orderStars;
		public UIGrid orderStarsGrid;
		
		public UISprite[] heroStars;
		public UIGrid heroStarsGrid;
		
		public GameObject red;
		
		/// <summary>
		/// Set by ShowHeroData, including to null for an empty slot, and cleared by
		/// ShowHeroSoulData.
		/// </summary>
		public UserHero hero;
		private bool show_red = false;
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get(gameObject).onClick = value;
			}
		}

		private float alpha_=1f;
		/// <summary>
		/// Only stored; ResetAlpha applies it to the UIWidget at the start of each Show method.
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
		
		public bool ShowRed
		{
			set
			{
				show_red = value;
				if (red != null)
				{
					red.gameObject.SetActive(value);
				}
			}
		}
		
		public void ShowHeroData(UserHero hero)
		{
			this.hero = hero;
			ResetAlpha();
			heroBgSprite.gameObject.SetActive(!(hero == null));
			nullBg.gameObject.SetActive(hero == null);

			// Dragging is turned off for empty slots so that nothing can be dragged out of them.
			LineUpListDragDrop drag_drop = GetComponent<LineUpListDragDrop>();
			if (drag_drop != null)		
				drag_drop.enabled = (hero == null) ? false : true;

			//添加组拖动
			GroupDragDropItem groupDrag = GetComponent<GroupDragDropItem>();
			if (groupDrag != null)
				groupDrag.enabled = (hero == null) ? false : true;
			
			if (hero == null)
			{
				return;
			}
			HeroRecord record = hero.heroRecord;
			
			int _ren, _level;
			// Returns the talent quality index used for the frame colours and the talent level
			// used for the number of order stars.
			hero.GetTalentQuality(out _ren, out _level);
			SetFrameColor(_ren);
			SetClass(record);
			SetLevel(hero.RawInfo.level);
			SetHead(record, hero.Star);
			SetTalent(_ren, _level);
		}

		private void ResetAlpha()
		{
			UIWidget cSmooth = GetComponent<UIWidget>();
			if(cSmooth != null)
				cSmooth.alpha = Alpha;
		}
		
		public void ShowBasicUserLineUpHero(proto.BasicUserLineUpHeroInfo hero)
		{
			ResetAlpha();
			
			heroBgSprite.gameObject.SetActive(!(hero == null));
			nullBg.gameObject.SetActive(hero == null);
			
			LineUpListDragDrop drag_drop = GetComponent<LineUpListDragDrop>();
			if (drag_drop != null)		
				drag_drop.enabled = (hero == null) ? false : true;

			//添加组拖动
			GroupDragDropItem groupDrag = GetComponent<GroupDragDropItem>();
			if (groupDrag != null)
				groupDrag.enabled = (hero == null) ? false : true;
			
			if (hero == null)
			{
				return;
			}


			// A protocol entry whose id has no hero record falls back to the empty look.
			HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.id);
			if (record == null)
			{
				heroBgSprite.gameObject.SetActive(false);
				nullBg.gameObject.SetActive(true);
				return;
			}
			
			int _ren, _level;
			
			HeroTalentNewRecordExt.Quality(record.talent_id, hero.talent_level,out _ren,out _level);
			SetFrameColor(_ren);
			SetClass(record);
			SetLevel(hero.level);
			SetHead(record, hero.star);
			SetTalent(_ren, _level);
		}

		public void ShowHeroSoulData(HeroRecord heroRecord)
		{
			ResetAlpha();
			
			hero = null;
			heroBgSprite.gameObject.SetActive(!(heroRecord == null));
			nullBg.gameObject.SetActive(heroRecord == null);
			if (heroRecord == null)
			{
				return;
			}
			
			// A soul has no talent or level, so quality 0, level 0 and the record's initial star
			// count are used.
			SetFrameColor(0);
			SetClass(heroRecord);
			SetLevel(0);
			SetHead(heroRecord, heroRecord.star_initial);
			SetTalent(0, 0);

		}

		/// <summary>
		/// The quality index must be valid for all three arrays: sprite names, light colours and
		/// frame colours.
		/// </summary>
		public void SetFrameColor(int quality)
		{
			heroBgSprite.spriteName = Atlas.Sprite.quality_to_color_string[quality];
			heroBgLight.color = ColorConst.new_light_color[quality];
			heroBgKuangLight.color = ColorConst.new_kuang_color[quality];
		}
		
		public void SetClass(HeroRecord record)
		{
			
			heroOccupationSprite.spriteName = record.occupation_icon;
			// element_type is used directly as an index into the element sprite array.
			heroElementSprite.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
		}
		
		public void SetLevel(int level)
		{
			heroLevel.text = "Lv." + level;
		}
		
		public void SetHead(HeroRecord record, int star)
		{		
			heroHead.SetIcon(record.icon, false, true);
			// A star value of 3 shows sprites 0 to 2; the grid is then repositioned so the visible
			// stars stay packed.
			for (int i = 0; i < heroStars.Length; i++)
				heroStars[i].gameObject.SetActive(i < star);
			
			heroStarsGrid.repositionNow = true;
			heroStarsGrid.Reposition();
		}
		
		public void SetTalent(int quality, int qualityLevel)
		{
			// With qualityLevel 2 and quality 3, the first two order stars are shown and every
			// star uses the sprite at index 3 of order_star.
			for (int i = 0; i < orderStars.Length; i++)
			{
				orderStars[i].gameObject.SetActive(i < qualityLevel);
				orderStars[i].spriteName = Atlas.Sprite.order_star[quality];
			}
			
			orderStarsGrid.repositionNow = true;
			orderStarsGrid.Reposition();
		}
	}
}
