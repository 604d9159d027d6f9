/*
 * Shows a pop-up with the details of one arena challenge entry: the displayed hero's icon and
 * frame, name, level, VIP digits, combat power and line-up. OnLoadRes registers two prefabs, and
 * OnEventSetup turns them into one line-up slot per tf_icon_pos holder plus a single main-hero
 * grid. OnVisible then fills all of these from info_, so info_ must be set before the panel
 * becomes visible, as Open does. Entries with a positive guid take their heroes and power from the
 * entry itself. Other entries look up each hero through the static hero tables and add up the
 * power.
 */
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;

namespace DorneLix.UI
{
	sealed internal class ArenaHeroDetailPanel : Panel
	{
		public GameObject obj_close;
		public UISprite[] sp_vip_num;
		public UILabel lb_level;
		public UILabel lb_name;
		public UILabel lb_combat_value;
		public Transform[] tf_icon_pos;
		public Transform tf_main_hero;

		GameObject obj_template_grid_hero_line_up;
		GameObject obj_template_hero;
		GridMainHero gridMainHero;
		ArenaChallengeInfo info_;
		/// <summary>
		/// One slot per tf_icon_pos entry, in the same order, built once in OnEventSetup and reused
		/// on every OnVisible.
		/// </summary>
		List<GridLineUpHero> line_up_hero_list = new List<GridLineUpHero>();

		public ArenaHeroDetailPanel()
		{
		}

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/grid_hero_lineup", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/grid_main_hero", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			obj_template_grid_hero_line_up = GetLoadRes("Prefabs_UI/Common/grid_hero_lineup") as GameObject;
			obj_template_hero = GetLoadRes("Prefabs_UI/Common/grid_main_hero") as GameObject;

			// Replaces any earlier click handler rather than adding to it; clicking only hides the
			// panel.
			UIEventListener.Get(obj_close).onClick = delegate
			{
				Show = false;
			};

			for (int i = 0; i < tf_icon_pos.Length; ++i)
			{
				GridLineUpHero grid = UICommon.InstantiatePrefabToHolder(obj_template_grid_hero_line_up, tf_icon_pos[i]).GetComponent<GridLineUpHero>();
				// The GroupDragDropItem component is removed from every slot copy before the slot
				// joins the list.
				GameObject.DestroyImmediate(grid.gameObject.GetComponent<GroupDragDropItem>());
				line_up_hero_list.Add(grid);
			}
			gridMainHero = UICommon.InstantiatePrefabToHolder(obj_template_hero, tf_main_hero).GetComponent<GridMainHero>();
			// The main-hero grid never shows its element part in this panel.
			gridMainHero.script_element.gameObject.SetActive(false);
		}

		protected override void OnVisible()
		{
			base.OnVisible();

			// If the hero id has no table record, the icon, coloured name and frame keep whatever
			// they last showed.
			HeroRecord record = TableManager.Instance.hero_.GetRecord(info_.show_hero.id);

			if (record != null)
			{
				gridMainHero.script_icon.SetIcon(record.icon);
				UICommon.SetHeroNameAddColor(lb_name, record, info_.show_hero.talent_level);
				gridMainHero.script_frame.spriteName = UICommon.GetAwardRing((int)BasicProp.TypeEnum.HERO, info_.show_hero.id, info_.show_hero.star);
			}

			// A positive guid takes this branch: the entry's own combat_power and hero data fill
			// the slots, and slots past info_.heros.Count are hidden.
			if (info_.guid > 0)
			{
				lb_combat_value.text = info_.combat_power.ToString();

				for (int i = 0; i < line_up_hero_list.Count; ++i)
				{
					if (i < info_.heros.Count)
					{
						// The hero is built from the whole entry and its i-th hero, and its ring
						// sprite is copied to the slot after InnerInit.
						UserHero hero = new UserHero(info_, info_.heros[i]);

						line_up_hero_list[i].DisplayOccupation = true;
						line_up_hero_list[i].DisplayElement = true;
						line_up_hero_list[i].DisplayHeroLevel = true;
						line_up_hero_list[i].InnerInit(hero);
						line_up_hero_list[i].DisplayStars = true;
						line_up_hero_list[i].HideBg = true;
						line_up_hero_list[i].Lock = false;
						line_up_hero_list[i].ring_.spriteName = hero.IconRing;
						line_up_hero_list[i].gameObject.SetActive(true);
					}
					else
					{
						line_up_hero_list[i].gameObject.SetActive(false);
					}
				}
			}
			else
			{
				// Any other guid resolves each hero by monster_id through static_heros and then
				// hero_, and shows the sum of CalcCombatPower over the resolved heroes.
				int combat_power = 0;
				for (int i = 0; i < line_up_hero_list.Count; ++i)
				{
					if (i < info_.heros.Count)
					{
						StaticHerosRecord static_hero = TableManager.Instance.static_heros.GetRecord(info_.heros[i].monster_id);

						if (null != static_hero)
						{
							line_up_hero_list[i].DisplayOccupation = true;
							HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(static_hero.hero_id);

							// A slot whose static or hero record is missing adds nothing to
							// combat_power.
							if (hero_record != null)
							{
								UserHero user_hero = new UserHero(hero_record.id, true);

								line_up_hero_list[i].DisplayStars = true;
								line_up_hero_list[i].DisplayOccupation = true;
								line_up_hero_list[i].DisplayElement = true;
								line_up_hero_list[i].InnerInit(user_hero);
								line_up_hero_list[i].HideBg = true;
								line_up_hero_list[i].Lock = false;
								combat_power += UserHero.CalcCombatPower(static_hero);
								line_up_hero_list[i].gameObject.SetActive(true);
							}
						}
					}
					else
					{
						line_up_hero_list[i].gameObject.SetActive(false);
					}
				}

				lb_combat_value.text = combat_power.ToString();
			}

			lb_level.text = info_.level.ToString();
			lb_name.text = info_.name;

			int vipLv = info_.vip_level;
			// The VIP level is drawn as sprite digits. Level 0 hides both sprites, 7 shows only
			// user_vip_level[7], and 12 shows user_vip_level[1] then user_vip_level[2].
			sp_vip_num[0].gameObject.SetActive(vipLv > 0);
			if (vipLv > 9)
			{
				sp_vip_num[0].spriteName = Atlas.Sprite.user_vip_level[vipLv / 10];
				sp_vip_num[1].spriteName = Atlas.Sprite.user_vip_level[vipLv % 10];
			}
			else
			{
				sp_vip_num[0].spriteName = Atlas.Sprite.user_vip_level[vipLv];
			}
			sp_vip_num[1].gameObject.SetActive(vipLv > 9);
		}

		public void Open(ArenaChallengeInfo info)
		{
			info_ = info;
			Show = true;
		}
	}
}
