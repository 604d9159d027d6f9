/*
 * Replaces the avatar model owned by the parent panel with a new model created at anchor.
 */
namespace DorneLix.UI {
using UnityEngine;
using DorneLix;

public class OnePeopleShow : MonoBehaviour {
	public Transform anchor;
	
	public Panel father_panel;
	
	/// <summary>
	/// When is_main is set and the main hero's default record is found, keyed by occupation and
	/// gender, its model and the hero's weapon override the arguments. The old avatar is always
	/// removed first, and a model of -1 leaves none.
	/// </summary>
	public void OnePeopleLoad(bool is_main, int model = -1, int weapon_id = -1, int hero_depth = 1) {
		if(is_main) {
			UserHero hero = UserManager.Instance.GetMainHero();
			if(hero != null) {
				table.HeroDefaultRecord record = TableManager.Instance.hero_default_.GetRecord(TableMetaInfo.HeroDefaultMeta.get_map_key(hero.heroRecord.occupation, UserManager.Instance.DynamicInfo.gender));
				if (null != record) {
					model = record.model;
					weapon_id = hero.ExclusiveWeapon;
				}
			}
		}
	
		UIManager.Instance.Avatar.RemoveByOwner(father_panel.PanelObj);
		if(model != -1)
		{
			AvatarModel.Create(anchor, father_panel.PanelObj, model, weapon_id, null, hero_depth);
		}
	}
}
}
