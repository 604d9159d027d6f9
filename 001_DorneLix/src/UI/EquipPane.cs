/*
 * Creates one avatar renderer on the first Open, links it to the rotator and shows its render
 * texture; later calls reuse that same renderer.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI {
    public class EquipPane : MonoBehaviour {
        public UITexture avatarTexture;

        public AvatarRotator avatarRotator;

        public UIPanel panel;

        private AvatarRenderer mAvatarRenderer;

        public void Open() {
            if (null == mAvatarRenderer) {
                mAvatarRenderer = AvatarRendererManager.Instance.New(-1);
                avatarRotator.SetAvatarRenderer(mAvatarRenderer);
                avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
            }
        }
    }
}
