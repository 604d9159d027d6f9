/*
 * Shows a popup after a hero wakes to a new star, with before and after cards, combat power, three
 * attributes with their per-star increments, a rendered avatar and a star animation. Open fetches
 * the panel asynchronously, UpdateContent fills it, and setting Show triggers OnVisible, which
 * starts PlayAnimation. The star row is filled to one star fewer than the hero has, so the
 * animation reveals the first hidden star, which is the new one. OnInvisible releases the avatar
 * renderer created in SetAvatar.
 */
using UnityEngine;
using System.Collections;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class NewWakeSuccessPanel : Panel
    {
        public Transform anchor0;
        public Transform anchor1;
        public UILabel combatPower;
        public UILabel hp,
            atk,
            def;
        public UITexture avatarTexture;
        public GameObject title;
        public TweenAlpha starsFrame;
        public UISprite[] starsGroove;
        public TweenScale[] stars;
        /// <summary>
        /// Seconds to wait before the star frame starts fading in.
        /// </summary>
        public float startDelay = 0.5f;

        /// <summary>
        /// Created in SetAvatar and released in OnInvisible.
        /// </summary>
        private AvatarRenderer mAvatarRenderer;
        /// <summary>
        /// The card fields let a reopened panel destroy the previous cards before adding new ones.
        /// </summary>
        private GameObject mBeforeCard;
        private GameObject mAfterCard;

        public static void Open(UserHero hero, Object prefab)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewWakeSuccessPanel>(
                (Panel p) => {
                    var panel = p as NewWakeSuccessPanel;
                    panel.UpdateContent(hero, prefab);
                    panel.Show = true;
                }));
        }

        protected override void OnEventSetup()
        {

        }

        protected override void OnVisible()
        {
            // The animation restarts every time the panel becomes visible.
            StartCoroutine(PlayAnimation());
        }

        protected override void OnInvisible()
        {
            // Passed by ref so the manager can clear the field; the texture is then detached from
            // the renderer's output.
            AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
            avatarTexture.mainTexture = null;
        }

        private void UpdateContent(UserHero hero, Object prefab)
        {
            // ShowStar sets how many star slots exist, and SetStars sets which of them are already
            // lit.
            ShowStar(hero);
            SetStars(hero);
            SetBefore(hero, prefab);
            SetAfter(hero, prefab);
            SetCombatPower(hero);
            SetAttrs(hero);
            SetAvatar(hero);
        }

        private void SetStars(UserHero hero)
        {
            for (int i = 0; i < stars.Length; ++i)
            {
                // For a hero at star 4, stars 0 to 2 are lit and star 3 stays hidden for
                // PlayAnimation to reveal.
                stars[i].gameObject.SetActive(i < hero.Star - 1);
            }
        }

        private void ShowStar(UserHero hero)
        {
            var record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            for (int i = 0; i < starsGroove.Length; ++i)
            {
                // Slots follow the hero table's star maximum: with star_max 5, slots 0 to 4 are
                // shown and any others are hidden.
                if (i < record.star_max)
                    starsGroove[i].gameObject.SetActive(true);
                else
                    starsGroove[i].gameObject.SetActive(false);
            }
        }

        private void SetBefore(UserHero hero, Object prefab)
        {
            if (mBeforeCard != null)
                Destroy(mBeforeCard);
            // The before card shows the hero's current data, then swaps in the head image of the
            // previous star.
            var obj = Instantiate(prefab) as GameObject;
            mBeforeCard = obj;
            obj.transform.parent = anchor0;
            obj.transform.Reset();
            var box = obj.GetComponent<GridHeroSquare>();
            box.ShowHeroData(hero);
            // 重新设置上一次觉醒取到的缩略形象
            box.SetHead(hero.heroRecord, hero.Star - 1);
        }

        private void SetAfter(UserHero hero, Object prefab)
        {
            if (mAfterCard != null)
                Destroy(mAfterCard);
            var obj = Instantiate(prefab) as GameObject;
            mAfterCard = obj;
            obj.transform.parent = anchor1;
            obj.transform.Reset();
            var box = obj.GetComponent<GridHeroSquare>();
            box.ShowHeroData(hero);
        }

        private void SetCombatPower(UserHero hero)
        {
            combatPower.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_6") + hero.GetCombatPower();
        }

        private void SetAttrs(UserHero hero)
        {
            // The wake record for the hero's current star supplies the increments; without one,
            // the attribute labels keep their old text.
            int key = TableMetaInfo.HeroWakeNewMeta.get_map_key(hero.heroRecord.wake_conf_id, hero.Star);
            var record = TableManager.Instance.hero_wake_new_.GetRecord(key);
            if (record != null)
            {
                string posfix = StringTable.getUiValue("D_UI_COMMON_34");
                SetAttr(hp, hero.BattleAttr(proto.HeroBattleAttrType.HeroBattleAttrHp), record.hp_inc, posfix);
                SetAttr(atk, hero.BattleAttr(proto.HeroBattleAttrType.HeroBattleAttrAtk), record.atk_inc, posfix);
                SetAttr(def, hero.BattleAttr(proto.HeroBattleAttrType.HeroBattleAttrDef), record.def_inc, posfix);
            }
        }

        private void SetAttr(UILabel label, int val, int inc, string posfix)
        {
            // For a value of 1200 and an increment of 50, this gives 1200 followed by "(+50/" and
            // the suffix, coloured ffba00 in NGUI markup.
            label.text = string.Format("{0}[ffba00](+{1}/{2})[-]", val, inc, posfix);
        }

        private void SetAvatar(UserHero hero)
        {
            // The renderer's render texture is what the UITexture displays.
            mAvatarRenderer = AvatarRendererManager.Instance.New();
            int heroid = hero.heroRecord.id;
            int weaponid = hero.ExclusiveWeapon;
            AvatarLoader loader = new AvatarLoader(heroid, weaponid);
            mAvatarRenderer.Load(loader);
            avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
        }

        private IEnumerator PlayAnimation()
        {
            // The order is: wait startDelay, fade in the frame, wait the fade's duration, show the
            // title, then animate only the first hidden star.
            yield return new WaitForSeconds(startDelay);
            starsFrame.PlayForward();
            yield return new WaitForSeconds(starsFrame.duration);
            title.SetActive(true);
            for (int i = 0; i < stars.Length; ++i)
            {
                var star = stars[i];
                if (!star.gameObject.activeSelf)
                {
                    star.gameObject.SetActive(true);
                    star.PlayForward();
                    break;
                }
            }
        }
    }

}
