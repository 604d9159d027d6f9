/*
 * Shows a newly summoned hero. Open fills the hero pane, looks the hero up by grid index and, if
 * it is found, starts ShowAnimation. That coroutine plays a sound and keeps the close, list and
 * avatar buttons hidden for half a second, then shows them and lets the close button work. The
 * list and avatar buttons both open NewHeroDetailPanel for the stored grid index.
 */
using proto;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI
{
    internal sealed class HeroSummonSuccessPanel : Panel
    {
        public GameObject btn_avatar;
        public GameObject btn_close;
        public GameObject btn_hero_list;
        public Strengthen.HeroPane heroPanel;
        public UISprite hero_occupation;
        public UISprite hero_soul;
        public EffectPoint hero_effect;
		public GameObject center_root;

        private GameObject gridHeroTemplate;
        private GridHeroSquare getHero;
        private int grid_index_ = -1;

        [HideInInspector]
        public bool has_close = false;

        /// <summary>
        /// Set by ShowAnimation after its wait; OnExitButtonClick does nothing until then.
        /// </summary>
        private bool has_played;

        protected override void OnLoadRes()
        {
        }

        protected override void OnEventSetup()
        {
            hero_effect.gameObject.SetActive(true);
            UIEventListener.Get(btn_close).onClick += this.OnExitButtonClick;
            UIEventListener.Get(btn_hero_list).onClick += this.OnHeroListButtonClick;
            UIEventListener.Get(btn_avatar).onClick += this.OnAvatarClick;
        }


        /// <summary>
        /// Builds a fresh UserHero from the id instead of fetching it from HeroManager. Negative
        /// ids leave the pane untouched.
        /// </summary>
        private void ShowHero(int id)
        {
            if (id < 0 )
            {
                return;
            }
            heroPanel.gameObject.SetActive(true);
            heroPanel.Open();
            UserHero userHero = new UserHero(id, true);
            heroPanel.UpdateContent(userHero);
        }

        /// <summary>
        /// ShowHero runs before the lookup, so the pane is filled even when the hero is not found
        /// and the panel is then hidden. The animation starts only when the hero has a config
        /// record.
        /// </summary>
        public void Open(int grid_index)
        {
            ShowHero(grid_index);

            //start animation
            grid_index_ = grid_index;
            UserHero hero = HeroManager.Instance.GetUserHero((uint)grid_index_);
            if (hero == null)
            {
                Debug.LogError("Summon hero fail => " + grid_index_);
                Show = false;
                return;
            }
            Show = true;

            btn_hero_list.gameObject.SetActive(false);
            btn_close.gameObject.SetActive(false);
            btn_avatar.gameObject.SetActive(false);
            table.HeroRecord cfg = hero.heroRecord;
            if (cfg != null)
            {
                StartCoroutine(ShowAnimation(cfg.id, cfg.star_initial));
            }
        }

        private IEnumerator ShowAnimation(int model, int starNum)
        {
            has_played = false;

            UISound.Play(10041);
            yield return new WaitForSeconds(0.5f);

            btn_hero_list.gameObject.SetActive(true);
            btn_close.gameObject.SetActive(true);
            btn_avatar.gameObject.SetActive(true);

            has_played = true;
            // Once the buttons appear, the guide resume check runs for this panel's type name.
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
        }

        /// <summary>
        /// Clicks are ignored until the reveal has finished.
        /// </summary>
        private void OnExitButtonClick(GameObject go)
        {
            if (has_played)
            {
                Show = false;
                StopAllCoroutines();
            }
        }

        private void OnHeroListButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(p =>
            {
                ((NewHeroDetailPanel)p).Open(grid_index_, false);
            }));
        }

        private void OnAvatarClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(p =>
            {
                ((NewHeroDetailPanel)p).Open(grid_index_, false);
            }));
        }
    }
}
