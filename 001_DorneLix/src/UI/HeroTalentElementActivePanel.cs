/*
 * Plays a short element reveal for one hero, then closes itself. Open shows the panel and starts
 * ShowHeroElementOpen, which builds the hero's avatar and turns on only the background effect
 * whose index equals the hero's element type. It then waits 0.8 seconds, sets the animator's play
 * flag, waits 3 seconds and hides the panel. An unknown grid index hides it at once.
 */
using UnityEngine;
using System.Collections;
using table;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class HeroTalentElementActivePanel : Panel
    {
        public Transform tr_avatarAnchor;

        public Animator amtor_element_;

        public ElementShow es_element;

        public List<EffectPoint> ep_hero_bg;

        protected override void OnEventSetup()
        {
        }

        public void Open(int grid_index)
        {
            Show = true;
            StartCoroutine(ShowHeroElementOpen(grid_index));
        }
            

        IEnumerator ShowHeroElementOpen(int grid_index)
        {
            UserHero hero = HeroManager.Instance.GetUserHero((uint)grid_index);
            if (hero != null)
            {
                AvatarModel.Create(tr_avatarAnchor, PanelObj, hero.heroRecord.id, -1, null, 4);
                for (int i = 0; i < ep_hero_bg.Count; i++ )
                {
                    ep_hero_bg[i].gameObject.SetActive(i == hero.heroRecord.element_type);
                }
                this.gameObject.SetActive(true);
                es_element.ShowEffect(hero.heroRecord.element_type);
                amtor_element_.gameObject.SetActive(false);
                yield return new WaitForSeconds(0.8f);
                amtor_element_.gameObject.SetActive(true);
                amtor_element_.SetBool("play", true);
                yield return new WaitForSeconds(3.0f);
            }
            Show = false;
            yield return null;
        }
    }
}
