/*
 * Shows one arena entry in a scrolling list: name, show-hero icon, rank text and combat power.
 * Clicking the row opens ArenaHeroDetailPanel for the same entry. SetupPrefabGameObject must run
 * before BindData, because BindData draws into mGridHero, which that method creates. Entries with
 * a positive guid show their own combat_power, and others show the sum of CalcCombatPower over the
 * heroes whose static record exists.
 */
using DorneLix.Network;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	internal class ArenaRankItem : SlotTypeBase
	{
		public UILabel lb_name;
		public UILabel lb_rank;
		public UILabel lb_arena_fight_value;
		public Transform posIcon;

		private GridHeroSquare mGridHero;

		private ArenaChallengeInfo Info
		{
			get
			{
				return GridData as ArenaChallengeInfo;
			}
		}
		private BasicUserShowHeroInfo ShowHeroInfo
		{
			get
			{
				return Info.show_hero;
			}
		}

		public void SetupPrefabGameObject(GameObject prefab)
		{
			UIEventListener.Get(this.gameObject).onClick += OnInfoViewClick;
			mGridHero = UICommon.InstantiatePrefabComponent<GridHeroSquare>(prefab, posIcon, 1f, 0, 0);

			// The icon covers the row, so it gets a UIDragScrollView, letting drags that start on
			// it still scroll the list.
			if (this.mGridHero.gameObject.GetComponent<UIDragScrollView>() == null)
			{
				this.mGridHero.gameObject.AddComponent<UIDragScrollView>();
			}
		}

		void OnInfoViewClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaHeroDetailPanel>(delegate(Panel p)
			{
				((ArenaHeroDetailPanel)p).Open(Info);
			}, false));
		}

		public override bool BindData(object grid_data)
		{
			// GridData is set first, because Info and ShowHeroInfo read it.
			GridData = grid_data;
			this.gameObject.SetActive(true);

			lb_name.text = Info.name;

			UserHero userHero = new UserHero(this.ShowHeroInfo, Info.name);
			mGridHero.ShowHeroData(userHero);

			this.lb_rank.text = string.Format("第" + this.Info.rank + "名");

			if (this.Info.guid > 0)
			{
				this.lb_arena_fight_value.text = string.Format(Locale.Text.hero_compat_power, Info.combat_power);
			}
			else
			{
				int combat_power_value = 0;
				for (int i = 0; i < Info.heros.Count; ++i)
				{
					StaticHerosRecord static_hero = TableManager.Instance.static_heros.GetRecord(Info.heros[i].monster_id);

					if (null != static_hero)
					{
						combat_power_value += UserHero.CalcCombatPower(static_hero);
					}
				}
				lb_arena_fight_value.text = string.Format(Locale.Text.hero_compat_power, combat_power_value);
			}

			return true;
		}
	}
}//;
