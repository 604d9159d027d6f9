/*
 * Shows the selected hero's name, CV label, stars, element icon and a 3D model rendered into a
 * texture. UpdateContent records which hero to show. The AvatarWatcher coroutine runs while the
 * object is enabled and loads the model on a later frame whenever that hero differs from the
 * loaded one. Passing null hides the whole pane, and disabling it releases the avatar renderer.
 */
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using System.Collections;
using table;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    public class HeroPane : MonoBehaviour
    {
        public UILabel heroName;
        public OverheadStars stars;
        public UITexture avatarTexture;
        public AvatarRotator avatarRotator;
        public UILabel cv;
        public UIPanel panel;
        /// <summary>
        /// When set before Open creates the renderer, a click on the avatar texture replays the
        /// entering clips.
        /// </summary>
        [HideInInspector]
        public bool playEnteringClips = false;

        [System.NonSerialized]
        private UserHero mHero;
        private AvatarRenderer mAvatarRenderer;
        private bool showEnteringClips;
        private bool mShowPlaySound;

        /// <summary>
        /// Write-only helper that sets the click handler on the avatar texture's object.
        /// </summary>
        private UIEventListener.VoidDelegate TextureClick { set { UIEventListener.Get(avatarTexture.gameObject).onClick = value; } }

        /// <summary>
        /// Creates the avatar renderer only if none exists and binds it to the rotator and the
        /// texture. The watcher also calls this, so a renderer released in OnDisable is created
        /// again.
        /// </summary>
        public void Open()
        {
            if (null == mAvatarRenderer)
            {
                mAvatarRenderer = AvatarRendererManager.Instance.New();
                avatarRotator.SetAvatarRenderer(mAvatarRenderer);
                avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
                if (playEnteringClips)
                {
                    TextureClick = HeroClick;
                }
            }
        }

        private void HeroClick(GameObject go)
        {
            PlayEnteringClips();
        }

        /// <summary>
        /// The two flags are stored for the next model load only and do not affect a model already
        /// loaded. A null hero hides the pane; a new hero activates it if needed and queues its
        /// model. Name, stars and element are refreshed on every call that has a hero.
        /// </summary>
        public void UpdateContent(UserHero hero, bool showEnteringClips_=true, bool showPlaySound=true)
        {
            showEnteringClips = showEnteringClips_;
            mShowPlaySound = showPlaySound;
            bool have = null != hero;
            if (mHero != hero)
            {
                mHero = hero;
                
                if (gameObject.activeSelf != have)
                {
                    gameObject.SetActive(have);
                    if (have)
                    {
                        Open();
                    }
                }

                if (have)
                {
                    mAvatarToLoad = hero;
                }
            }

            if (have)
            {
                UpdateHeroName(mHero);
                stars.UpdateStars(mHero.Star);
                UpdateElement(mHero.HeroElementType);
            }
        }

        private void UpdateHeroName(UserHero hero)
        {
            // Name and CV text are set only when the talent table has a row for the hero's talent
            // id and level.
            var key = HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, hero.RawInfo.talent_level);
            HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(key);
            if (null != record)
            {
                record.SetHeroName(hero.Name, heroName);
                if (cv != null)
                {
                    cv.text = "CV:" + StringTable.getValue(hero.heroRecord.cv);
                }
            }
        }

        private void UpdateElement(int ele)
        {
            // An element index outside the icon table clears the sprite.
            if (ele >= 0 && ele < Atlas.Sprite.elemet_type_icon.Length)
            {
                stars.element.spriteName = Atlas.Sprite.elemet_type_icon[ele];
            }
            else
            {
                stars.element.spriteName = null;
            }
        }

        private void OnEnable()
        {
            StartCoroutine(AvatarWatcher());
        }

        private void OnDisable()
        {
            // Clearing the hero and avatar references makes the next activation load the model again.
            StopAllCoroutines();

            AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
            avatarTexture.mainTexture = null;
            mAvatarToLoad = null;
            mCurrentAvatar = null;
            mHero = null;
        }

        private UserHero mAvatarToLoad;
        private UserHero mCurrentAvatar;
        /// <summary>
        /// Loads at most one model per frame, and only when the queued hero differs from the loaded
        /// one. The loader gets the hero id, the exclusive weapon and the stored clip and sound
        /// flags.
        /// </summary>
        private IEnumerator AvatarWatcher()
        {
            while (true)
            {
                if (mCurrentAvatar != mAvatarToLoad)
                {
                    mCurrentAvatar = null;
                    if (null != mAvatarToLoad)
                    {
                        int id = mAvatarToLoad.heroRecord.id;
                        int weapon = mAvatarToLoad.ExclusiveWeapon;
                        Open();
                        mAvatarRenderer.Load(new AvatarLoader(id, weapon, showEnteringClips: showEnteringClips, showPlaySound: mShowPlaySound));
                        mCurrentAvatar = mAvatarToLoad;
                    }
                }
                yield return null;
            }
        }

        public void PlayEnteringClips()
        {
            if (null != mAvatarRenderer)
            {
                AvatarLoader loader = mAvatarRenderer.loader as AvatarLoader;
                if (null != loader)
                {
                    loader.PlayEnteringClips();
                }
            }
        }
    }
}
