/*
 * Arena mode for DuelPreparePanel. Init reads the rival's ArenaChallengeInfo and the player's own
 * rank from the show arguments, then draws the rival and player lineups. It also builds the
 * candidate list from panel.filteredHeros, sorted by Compare. The start button runs Challenge.
 * Challenge checks the challenge count against the global limit, may first ask the player to
 * confirm buying another attempt, and DoChallenge then sends MSG_CS_ArenaChallenge with the
 * current lineup.
 */
using System;
using System.Collections.Generic;

using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;

using UnityEngine;

using proto;

namespace DorneLix.UI.DuelPrepare {

    public class PrepareForArena : DuelPreparePanel.IManipulator {

        private int mRank;
        private int mRankNum;

        /// <summary>
        /// The class name is the key under which DuelPreparePanel.AddManipulator stores this
        /// manipulator, so callers pass this value as p[0] to OnShow.
        /// </summary>
        public static string name {
            get {
                return typeof(PrepareForArena).Name;
            }
        }

        /// <summary>
        /// Expects p[2] to be an ArenaChallengeInfo and p[3] a boxed int rank. panel.lineupAdjust
        /// must already be set, which OnShow does before it calls Init.
        /// </summary>
        public override void Init (object[] p) {
            panel.title.text = StringTable.getUiValue ("D_UI_ARENA_PANEL_0");
            panel.startBtnLabel.text = StringTable.getUiValue ("D_UI_ARENA_PANEL_11");
            panel.candidateList.onInitializeItem = OnInitializeItem;
            ArenaChallengeInfo info = (ArenaChallengeInfo)p [2];
            mRank = info.rank;
            mRankNum = (int)p [3];
            UpdateRival (info);
            UpdateMe (info);
            InitCandidates ();
            // Adds a listener on every call, so this relies on the panel refusing a second OnShow.
            panel.start.onClick.Add (new EventDelegate (Challenge));
            panel.ddContainer.onHeroClicked = OnLineupPosClicked;
        }

        public override void OnOccupationSelected () {
            InitCandidates ();
        }

        private void UpdateRival (ArenaChallengeInfo info) {
            panel.rivalName.text = info.name;
            // With a positive guid, the combat power and heroes come straight from info. Otherwise
            // each hero is resolved through the static_heros and hero_ tables, and the power is
            // summed locally.
            if (info.guid > 0) {
                panel.rivalCombatPower.text = info.combat_power.ToString ();
                // Assumes rivalHeroPos has at least info.heros.Count entries.
                for (int i = 0, count = info.heros.Count; i < count; i++) {
                    GridDuelHero rival = GridDuelHero.Spawn (panel, panel.rivalHeroPos [i]);
                    UserHero hero = new UserHero (info, info.heros [i]);
                    rival.hero.ShowHeroData (hero);
                    // Rival slots are only for display, so dragging and drag-scrolling are turned
                    // off on them.
                    rival.dragDrop.enabled = false;
                    UIDragScrollView dragScroll = rival.GetComponent<UIDragScrollView> ();
                    if (dragScroll != null) {
                        dragScroll.enabled = false;
                    }
                }
            } else {
                int combatPower = 0;
                int pos = 0;
                for (int i = 0, count = info.heros.Count; i < count; i++) {
                    var heroInfo = info.heros [i];
                    var staticRecord = TableManager.Instance.static_heros.GetRecord (heroInfo.monster_id);
                    if (staticRecord == null) {
                        continue;
                    }
                    var heroRecord = TableManager.Instance.hero_.GetRecord (staticRecord.hero_id);
                    if (heroRecord == null) {
                        continue;
                    }
                    // pos only advances for heroes whose records resolve, so skipped entries leave
                    // no gaps. For example, if entries 0 and 2 resolve and 1 does not, they fill
                    // positions 0 and 1.
                    GridDuelHero rival = GridDuelHero.Spawn (panel, panel.rivalHeroPos [pos++]);
                    UserHero hero = new UserHero (heroRecord.id, true);
                    rival.hero.ShowHeroData (hero);
                    rival.dragDrop.enabled = false;
                    UIDragScrollView dragScroll = rival.GetComponent<UIDragScrollView> ();
                    if (dragScroll != null) {
                        dragScroll.enabled = false;
                    }
                    // Only heroes that were actually displayed count towards the rival's shown
                    // power.
                    combatPower += UserHero.CalcCombatPower (staticRecord);
                }
                panel.rivalCombatPower.text = combatPower.ToString ();
            }
        }

        private void UpdateMe (ArenaChallengeInfo info) {
            panel.myName.text = UserManager.Instance.DynamicInfo.name;
            panel.myCombatPower.text = panel.lineupAdjust.GetProxy ().GetCombatPower ().ToString ();
            List<LineUpPos> lineup = panel.lineupAdjust.GetProxy ().ListUpHeroList ();
            // Lineup slot i maps to myHeroPos[i] and to drag-drop container slot i. Empty
            // positions get no spawned item.
            for (int i = 0, count = lineup.Count; i < count; i++) {
                UserHero hero = lineup [i].Hero;
                if (hero != null) {
                    GridDuelHero mine = GridDuelHero.Spawn (panel, panel.myHeroPos [i]);
                    mine.hero.ShowHeroData (hero);
                    panel.ddContainer.SetHero (mine, i, true);
                }
            }
        }

        private void InitCandidates () {
            // Sorting must happen before Init, because the list item count and OnInitializeItem
            // both index into filteredHeros in this order.
            panel.filteredHeros.Sort (this);
            panel.candidateList.Clear ();
            panel.candidateList.Init (panel.duelHeroPool, panel.duelHeroPrefab, panel.filteredHeros.Count, 0.9f);
            panel.candidateList.Show (0);
        }

        /// <summary>
        /// Called by the virtual list for each item it shows. Indexes outside filteredHeros are
        /// ignored. The block overlay marks heroes already in the lineup.
        /// </summary>
        private void OnInitializeItem (GameObject go, int index) {
            if (index >= 0 && index < panel.filteredHeros.Count) {
                GridDuelHero candidate = go.GetComponent<GridDuelHero> ();
                UserHero hero = panel.filteredHeros [index];
                candidate.hero.ShowHeroData (hero);
                bool used = null != panel.lineupAdjust.GetProxy ().FindHero (hero.RawInfo.id);
                candidate.irLayer.block.SetActive (used);
            }
        }

        private void Challenge () {
            // Once ChallengeTimes reaches r_int[0], the next attempt has to be bought. costs is
            // indexed by how many have been bought; for example, costs [10,20,50] with one already
            // bought gives a cost of 20. If BuyChallengeTimes is at or past the end of costs, no
            // popup is shown and DoChallenge runs directly.
            if (ArenaManager.Instance.ChallengeTimes >= TableManager.Instance.global_.GetRecord ("G_MAX_ARENA_CHALLENGE_TIMES").r_int [0]) {
                List<int> costs = TableManager.Instance.global_.GetRecord ("G_ARENA_BUY_RESET_TIMES_COST").r_int;
                if (costs.Count > ArenaManager.Instance.BuyChallengeTimes) {
                    int cost = costs [ArenaManager.Instance.BuyChallengeTimes];
                    var buttons = new List<PopupWindowPanel.BtnSetup> ();
                    // The cancel handler is empty, so declining sends nothing.
                    buttons.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, (GameObject go) => {
                    }));
                    buttons.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, (GameObject go) => {
                        DoChallenge ();
                    }));
                    UIManager.Instance.PopupWindow (null,
                        string.Format (StringTable.getValue ("D_ACTIVITY_JJCTIPS017"), cost), buttons, false, null);
                    return;
                }
            }
            DoChallenge ();
        }

        private void DoChallenge () {
            var msg = new MSG_CS_ArenaChallenge ();
            msg.rank = mRank;
            // rank is the rival's rank taken from ArenaChallengeInfo, and self_rank is the int
            // passed as p[3].
            msg.self_rank = mRankNum;
            msg.lineup_info = panel.lineupAdjust.GetLineUpInfoMessage ();
            NetworkManager.Instance.SendMessage (msg, true);
        }

        /// <summary>
        /// Reads the Arena lineup from LineUpManager and opens the hero detail panel only for a
        /// valid position, passing the team index and slot.
        /// </summary>
        private void OnLineupPosClicked (int index) {
            UserLineUpProxy proxy = LineUpManager.Instance.GetLineUpProxyByType (LineUpType.Arena);
            if (proxy.GetLineUpPos (index).IsValid ()) {
                int teamIndex = LineUpManager.Instance.GetLineUpIndexByType (LineUpType.Arena);
                UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel> ((Panel p) => {
                    ((NewHeroOnLineDetailPanel)p).Open (teamIndex, index);
                }));
            }
        }

        /// <summary>
        /// Orders heroes strongest first: by combat power descending, then star, talent level,
        /// level and finally id, all descending. For example, powers 500 and 800 return 300, so y
        /// sorts ahead of x.
        /// </summary>
        public override int Compare (UserHero x, UserHero y) {
            int powerX = x.GetCombatPower ();
            int powerY = y.GetCombatPower ();
            if (powerX != powerY) {
                return powerY - powerX;
            }
            if (x.Star != y.Star) {
                return y.Star - x.Star;
            }
            if (x.RawInfo.talent_level != y.RawInfo.talent_level) {
                return y.RawInfo.talent_level - x.RawInfo.talent_level;
            }
            if (x.RawInfo.level != y.RawInfo.level) {
                return y.RawInfo.level - x.RawInfo.level;
            }
            return y.RawInfo.id - x.RawInfo.id;
        }
    }
}
