using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Fills the player summary header with the main hero's icon, level, name and combat power.
    /// Clicking the head or the power label opens the user info or upgrade power panel.
    /// </summary>
    public class UserHeroData : MonoBehaviour
    {

        public GameObject userHead;
        public TexturePoint userICon;
        public UILabel userLevel;
        public UILabel userName;
        public UILabel uerPowerNum;

        private void Start()
        {
            UIEventListener.Get(userHead).onClick += OnUserInfoClick;
            UIEventListener.Get(uerPowerNum.gameObject).onClick += OnAddPowerClick;
        }

        /// <summary>
        /// Returns early and leaves the widgets unchanged when there is no main hero or the hero
        /// table has no record for it.
        /// </summary>
        public void UpdateUserInfo()
        {
            UserHero userhero = UserManager.Instance.GetMainHero();
            if (userhero == null)
            {
                return;
            }
            var record = DorneLix.TableManager.Instance.hero_.GetRecord(userhero.RawInfo.id);
            if (record == null)
            {
                return;
            }
            userICon.SetIcon(record.icon);
            userLevel.text = "LV" + UserManager.Instance.DynamicInfo.level.ToString();
            userName.text = UserManager.Instance.DynamicInfo.name;
            uerPowerNum.text = DorneLix.Table.StringTable.getValue("D_HERO_POWER") + LineUpManager.Instance.GetCombatPower().ToString();  
        }

        void OnAddPowerClick(GameObject go)
        {
            // Runs the panel load on UIManager, so it continues even if this header becomes
            // inactive.
            DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.UpgradePowerPanel>(
                        (p) =>
                        {
                            var panel = p as DorneLix.UI.UpgradePowerPanel;
                            panel.Open();
                        }, false));
        }

        public void OnUserInfoClick(GameObject go)
        {
            // Runs on this component, so Unity stops the load if this object is deactivated before
            // it finishes.
            StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.UserInfoPanel>(
                        (p) =>
                        {
                            p.Show = true;
                        }, false));
        }
    }
}
