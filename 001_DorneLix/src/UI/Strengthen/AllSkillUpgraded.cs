/*
 * Sets three icon slots to the hero's Leader, Active and Asst skill icons, in that fixed order;
 * icon needs at least three entries.
 */
using UnityEngine;
namespace DorneLix.UI.Strengthen
{
	public class AllSkillUpgraded : MonoBehaviour {	 
		public TexturePoint[] icon;

		public void ShowSkill(UserHero  hero)
		{
			icon[0].SetIcon(hero.skills.GetSkill(SkillDataType.Leader).icon, false);
			icon[1].SetIcon(hero.skills.GetSkill(SkillDataType.Active).icon, false);
			icon[2].SetIcon(hero.skills.GetSkill(SkillDataType.Asst).icon, false);
		}
	}
}
