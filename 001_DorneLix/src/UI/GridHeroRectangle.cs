/*
 * Extends the square hero slot with a name, a combat power label and a bottom background tinted by
 * talent quality.
 */
using UnityEngine;
using table;
using DorneLix.UI.Battle;

namespace DorneLix.UI
{
		//_LH_格子持有者--:bg
	public class GridHeroRectangle : GridHeroSquare
	{
		public UISprite heroBgdown;
		public UILabel heroName;
		public UILabel HeroPower;
		
		/// <summary>
		/// Not virtual in the base class, so a call through a GridHeroSquare reference runs only
		/// the base part. Name, power and background are updated only when the hero record and the
		/// talent record for its talent level both exist.
		/// </summary>
		public void ShowHeroData(UserHero hero)
		{
			base.ShowHeroData (hero);
			
			if (hero == null)
			{
				return;
			}
			
			HeroRecord record = TableManager.Instance.hero_.GetRecord (hero.RawInfo.id);
			if (record == null)
			{
				return;
			}
			
			int key = DorneLix.TableMetaInfo.HeroTalentNewMeta.get_map_key(record.talent_id, hero.RawInfo.talent_level);
			HeroTalentNewRecord recordTalent = TableManager.Instance.hero_talent_new_.GetRecord (key);
			
			if (recordTalent != null)
			{
				//主角 需变更名字
				Panel panelBattle = UIManager.Instance.GetPanel (typeof(BattlePanel));
				// The account's own name replaces the table name while the battle panel is active,
				// or when this hero sits in the same grid_index as the main show hero.
				if((panelBattle != null && panelBattle.gameObject.activeInHierarchy)
				   || (UserManager.Instance.GetMainShowHero().RawInfo.grid_index == hero.RawInfo.grid_index))
				{
					heroName.text = UserManager.Instance.DynamicInfo.name;
				}
				else
				{
					heroName.text = Table.StringTable.getValue (record.name);
				}
				
				recordTalent.SetHeroName (heroName.text, heroName);
				int _ren, _level;
				// The quality index computed here picks both the power label colour and the bottom
				// background colour.
				HeroTalentNewRecordExt.Quality (record.talent_id, hero.RawInfo.talent_level, out _ren, out _level);
				UICommon.NewSetLabelColor (_ren, HeroPower);
				heroBgdown.color = ColorConst.new_bg_color [_ren];
				HeroPower.text = Table.StringTable.getValue ("D_POWER") + hero.GetCombatPower ().ToString ();
			}
		}
	}
}
