/*
 * Shows the player's own line-up before a rob and sends the rob request for the ship given to
 * Open. Open stores the ship index and attaches a newly created UserLineUpProxy to a LineUpAdjust.
 * The begin button runs the same hero-count check, team-matching popup and send-then-sync steps as
 * the target line-up panel, and the change button opens NewLineUpPanel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using System;
using DorneLix;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
    public class BlackIronCarMyLineUpPanel : Panel
    {
        public GameObject btn_close;
        public GameObject btn_change_line_up;
        public GameObject btn_begin_rob;
        public HeroDetail[] hero_details;
        public Transform[] grid_hero_icon;

        private LineUpAdjust         lineup_adjust_ = new LineUpAdjust();

        /// <summary>
        /// Ship index from Open, sent as MSG_CS_TransportRob.index; it stays 0 until Open runs.
        /// </summary>
        private int rob_id=0;

        private GameObject grid_hero_slot;

        public BlackIronCarMyLineUpPanel()
        {
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        protected override void OnEventSetup()
        {
            grid_hero_slot = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

            UIEventListener.Get(btn_close).onClick = (GameObject a) =>
            {
                Show = false;
            };

           UIEventListener.Get(btn_begin_rob).onClick =(GameObject go )=>{ BeginRobClick(); };
           UIEventListener.Get(btn_change_line_up).onClick += ChangeLineUpClick;
        }

        public void Open(int ship_id) 
        {
            Show = true;
            rob_id = ship_id;
            // The proxy is created here rather than taken from LineUpManager, while the hero-count
            // check in BeginRobClick reads LineUpManager's PVE line-up.
            UserLineUpProxy lineup_proxy = new UserLineUpProxy();
            lineup_adjust_.Attach(lineup_proxy, false);
            ShowHeroDetail();
        }

        private void ChangeLineUpClick(GameObject go) 
        {
            // The panel opens with an empty callback, so nothing here reacts once it has loaded.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewLineUpPanel>((p) => {
            }, false));
        }
        private void BeginRobClick() 
        {
            // At least four valid PVE heroes are needed. With fewer, only a notice is shown and no
            // other panel opens.
            if (LineUpManager.Instance.GetLineUpValidHero(proto.LineUpType.LUT_PVE) < 4)
            {
                UIManager.Instance.Notice(string.Format(Locale.Text.transport_not_enough_hero));
            }
            else
            {
                // During team matching the rob runs only from the popup's OK, which also quits
                // matching after the sync.
                if (TeamManager.Instance.StartMatching)
                {
                    List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
                    list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate (GameObject go_) { }));
                    list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject obj) {

                        proto.MSG_CS_TransportRob message = new proto.MSG_CS_TransportRob();
                        message.index = rob_id;
                        NetworkManager.Instance.SendMessage(message);
                        lineup_adjust_.Sync2Server();
                        TeamManager.Instance.QuitAutoMatchNotice();

                    }));
                    UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), list, false);

                }
                else
                {
                    proto.MSG_CS_TransportRob message = new proto.MSG_CS_TransportRob();
                    message.index = rob_id;
                    NetworkManager.Instance.SendMessage(message);
                    lineup_adjust_.Sync2Server();
                }
            }
        }

        public void ShowHeroDetail() 
        {
        }

        /// <summary>
        /// Widgets for one hero row, assigned in the inspector through hero_details.
        /// </summary>
        [System.Serializable]
        public class HeroDetail
        {
            public UILabel hero_name;
            public UILabel hero_wake_level;
            public UILabel hero_level;
            public UILabel hero_combat_power;
            public UISprite hero_vocation;
            public GameObject go_set;
        }
    }
}
