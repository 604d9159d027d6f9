using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 召唤英雄面板
    /// The summoning screen of one draw activity: the draw buttons and costs (DrawCallDetail) over
    /// the avatar of the player's show hero. Panels opened over it close the avatar texture
    /// (CloseTexture) and show it again with ShowAvatar when they close.
    /// </summary>
    public class CallHeroPanel : Panel
    {
        public GameObject close_btn;
        public DrawCallDetail drawCallDetail;
        public Transform tf_avatar_anchor;

        /// <summary>
        /// The hero whose avatar is shown; null when the player has none to show.
        /// </summary>
        [HideInInspector]
        public UserHero show_hero;

        private GameObject award_temp;
        private int activity_id;

        protected override void OnLoadRes()
        {
            // The path must match the one OnEventSetup reads back.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            award_temp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(close_btn).onClick += Close;
        }

        /// <summary>
        /// Opens on the draw activity with this record id.
        /// </summary>
        public void Open(int id)
        {
            activity_id = id;
            Show = true;
            RefreshData();
            ShowAvatar();
        }

        /// <summary>
        /// Rereads the activity, so costs, owned counts and the free-draw countdown are current.
        /// </summary>
        public void RefreshData()
        {
            show_hero = UserManager.Instance.GetMainShowHero();
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (adapter == null || adapter.DrawConfigRecord == null)
                return;
            drawCallDetail.ShowBtn(adapter, award_temp);
        }

        public void ShowAvatar()
        {
            CloseTexture();
            if (show_hero == null)
                return;
            AvatarModel.Create(tf_avatar_anchor, PanelObj, show_hero.heroRecord.id, -1, null, 4);
            HeroManager.Instance.PlayHeroSound(show_hero.heroRecord.id);
        }

        public void CloseTexture()
        {
            AvatarModel.RemoveAvatar(PanelObj);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            CloseTexture();
            if (show_hero != null)
                HeroManager.Instance.StopHeroSound(show_hero.heroRecord.id);
        }

        void Close(GameObject go)
        {
            Show = false;
        }
    }
}
