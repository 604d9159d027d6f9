/*
 * Fills one hero cell: the name label, the matching UserHero and the hero square's soul data.
 */
using table;
using UnityEngine;
using table;
using DorneLix.Table;
namespace DorneLix.UI
{
    /// <summary>
    /// 图鉴item中每个格子(头像)
    /// </summary>
    public class HeroesSpectrumItemOneCell : MonoBehaviour
    {
        public UILabel          name_;
        public Transform        hoder;
        [HideInInspector]
        public GridHeroSquare   grid_hero;
        [HideInInspector]
        public UserHero         user_hero;
        public int Key { get; set; }

        public void SetData(HeroRecord hero_record, bool is_preview)
        {          
            name_.text               = StringTable.getValue(hero_record.name);
            user_hero                = HeroManager.Instance.GetUserHeroByID(hero_record.id);
            // Alpha is 0.5 when no UserHero exists or it is inactive, and 1 otherwise. user_hero
            // stays set for the row's click handler.
            grid_hero.Alpha          = (user_hero == null || !user_hero.IsActive) ? .5f : 1f;
            grid_hero.ShowHeroSoulData(hero_record);                                                                                                                                                
            UICommon.NewSetLabelColorHasEffect(0, name_);

        }
    }
}
