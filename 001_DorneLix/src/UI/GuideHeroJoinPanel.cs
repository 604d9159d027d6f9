/*
 * Presents a newly obtained hero. `Open` fills in the name, element icon and occupation text from
 * the hero table, then starts a coroutine that loads the avatar model, reveals the name with an
 * animation and an effect, shows the star row and, after a final pause, allows closing. The star
 * prefab is loaded in `OnLoadRes` and instantiated once in `OnEventSetup`. A click on the close
 * box is ignored until that sequence sets `has_played`. Closing deletes the avatar renderer and
 * hides the panel, and `has_close` lets outside code see that the player dismissed it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuideHeroJoinPanel : Panel
    {
        #region member_variable
        [HideInInspector]
        public bool has_close = false;
        private bool has_played = false;

        public GameObject upper_root;

        public UnityEngine.Animation name_animation;
        public EffectPoint name_effect;

        public UILabel lb_name;
        public UISprite element;
        public UILabel aptitude;

        public GameObject obj_box_to_close;

        public UnityEngine.Transform avatarAnchor;

        public GameObject obj_get_hero;
        public GameObject obj_hero_join;

        int heroid = -1;

        public UITexture avatarTexture;
        public AvatarRotator avatarRotator;

        /// <summary>
        /// Created on the first `Open` whose record exists, then reused for as long as the field is
        /// non-null.
        /// </summary>
        AvatarRenderer mAvatarRenderer;

        GameObject star_control_obj;
        StarControl starControl;
        #endregion

        #region override
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Tweens/star_control", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            star_control_obj = GetLoadRes("Prefabs_UI/Tweens/star_control") as GameObject;
            starControl = UICommon.InstantiatePrefabToHolder(star_control_obj, transform, 1, 0, 0).GetComponent<StarControl>();
            if(starControl != null)
            {
                starControl.PreLoadRes();
            }

            UIEventListener.Get(obj_box_to_close).onClick += OnCloseClick;
        }
        #endregion

        public void Open(int id)
        {
            Show = true;

            has_close = false;
            // Resetting both flags means a close click is ignored until this opening's own reveal
            // sequence has finished.
            has_played = false;

            heroid = id;

            upper_root.gameObject.SetActive(false);

            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);

            // If the id has no table record, the labels keep their earlier values and no reveal
            // coroutine starts, so `has_played` stays false and close clicks do nothing.
            var record = TableManager.Instance.hero_.GetRecord(id);
            if (record != null)
            {
                lb_name.text = Table.StringTable.getValue(record.name);
                UICommon.SetHeroNameAddColor(lb_name, record, 0);
                element.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
                element.MakePixelPerfect();
                aptitude.text = Locale.Text.occupation_string[record.occupation];

                if (null == mAvatarRenderer)
                {
                    mAvatarRenderer = AvatarRendererManager.Instance.New(-1);
                    avatarRotator.SetAvatarRenderer(mAvatarRenderer);

                    avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
                }

                StartCoroutine(ShowAvatar(record.id, record.star_initial));
            }

            obj_hero_join.SetActive(false);
            obj_get_hero.SetActive(true);
        }

        IEnumerator ShowAvatar(int model, int starNum)
        {
            yield return StartCoroutine(AvatarWatcher());

            // The timing after the model load is 0.4 s before the name, 0.5 s before the stars,
            // the star animation, and then 2 s before closing is allowed. That is at least 2.9 s
            // plus the load and star times.
            yield return new WaitForSeconds(0.4f);
            upper_root.gameObject.SetActive(true);
            name_animation.Play();
            name_effect.Play();

            yield return new WaitForSeconds(0.5f);
            if (starControl)
            {
                // Puts the star grid at a fixed local offset, then sets its count from the
                // record's `star_initial`.
                starControl.grid.transform.localPosition = new Vector3(-65, 235, 0);
                starControl.StarNum(starNum);
            }
            yield return StartCoroutine(starControl.Open());

            yield return new WaitForSeconds(2f);
            has_played = true;
        }

        IEnumerator AvatarWatcher()
        {
            // If the player has no hero with this id, no model is loaded and the sequence goes
            // straight on to the timed reveal.
            UserHero hero = HeroManager.Instance.GetUserHeroByID(heroid);
            if (hero != null)
            {
                yield return mAvatarRenderer.Load(new AvatarLoader(heroid, hero.ExclusiveWeapon, true, true, false));
            }
        }

        void OnCloseClick( GameObject go )
        {
            // Clicks during the reveal are dropped; they are not queued.
            if (false == has_played)
                return;

            has_close = true;

            AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);

            Show = false;
        }
    }
}
