using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Shown after a level-up that opens new royal store goods: tells the player, and its go button
    /// opens the royal store activity (id 45).
    /// </summary>
    public class UserUpgradeRoyalStorePanel : Panel
    {
        private const uint ROYAL_STORE_ACTIVITY_ID = 45;

        public GameObject btn_close;
        public GameObject btn_goto;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_close).onClick = (go) => { Show = false; };
            UIEventListener.Get(btn_goto).onClick = OnGotoClick;
        }

        public void Open()
        {
            Show = true;
        }

        private void OnGotoClick(GameObject go)
        {
            Show = false;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(ROYAL_STORE_ACTIVITY_ID);
            if (activity != null)
            {
                activity.GotoPanel();
            }
        }
    }
}
