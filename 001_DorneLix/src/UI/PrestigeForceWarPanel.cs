/*
 * Shows a force war by id. Open stores the id for later reads, shows the panel and fills lb_times
 * with the player's joined force war count and the G_PRESTIGE_MAX_FORCE_WAR_TIMES global.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The force war that the server has opened, by its id.
    /// </summary>
    public sealed class PrestigeForceWarPanel : Panel
    {
        public GameObject close;
        public UILabel lb_times;

        public int force_war_id { get; private set; }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(int id)
        {
            force_war_id = id;
            Show = true;
            lb_times.text = string.Format(Locale.Text.s_prestigeForceWarTimes, PrestigeManager.Instance.JoinForceWarTimes,
                TableManager.Instance.GetGlobalInt("G_PRESTIGE_MAX_FORCE_WAR_TIMES", 0));
        }
    }
}
