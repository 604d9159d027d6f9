using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Shows one hero's 3D model in avatarTexture, the way GuideHeroJoinPanel does: a renderer is
    /// taken from AvatarRendererManager on first use and given back when this object goes away.
    /// </summary>
    public class CreateOneHero : MonoBehaviour
    {
        public UITexture avatarTexture;
        public AvatarRotator avatarRotator;

        private AvatarRenderer mAvatarRenderer;

        public void ShowAvatar(UserHero hero)
        {
            if (hero == null)
                return;
            if (null == mAvatarRenderer)
            {
                mAvatarRenderer = AvatarRendererManager.Instance.New(-1);
                if (avatarRotator != null)
                    avatarRotator.SetAvatarRenderer(mAvatarRenderer);
                avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
            }
            mAvatarRenderer.Load(new AvatarLoader(hero.heroRecord.id, hero.ExclusiveWeapon, true, false, false));
        }

        void OnDestroy()
        {
            if (null != mAvatarRenderer)
                AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
        }
    }
}
