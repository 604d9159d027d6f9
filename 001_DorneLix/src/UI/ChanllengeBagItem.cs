using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A hero slot of the challenge line-up bag: the hero, a mark when it is in the line-up, and
    /// obj_effect_show, lit by the panel for heroes linked by souls.
    /// </summary>
    public class ChanllengeBagItem : MonoBehaviour
    {
        public GridHero grid_hero;
        public GameObject obj_on_line;
        public GameObject obj_effect_show;

        private UserHero hero_data_;

        public UserHero HeroData
        {
            get { return hero_data_; }
        }

        public bool Valid
        {
            get { return hero_data_ != null; }
        }

        public UIEventListener.VoidDelegate OnHeroClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public void ShowData(bool on_line, UserHero data)
        {
            hero_data_ = data;
            gameObject.SetActive(data != null);
            if (data == null)
                return;
            if (grid_hero != null)
                grid_hero.BindHero(data);
            ChangeLineUpState(on_line);
            if (obj_effect_show != null)
                obj_effect_show.SetActive(false);
        }

        public void ChangeLineUpState(bool on_line)
        {
            if (obj_on_line != null)
                obj_on_line.SetActive(on_line);
        }
    }
}
