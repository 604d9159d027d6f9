/*
 * Shows both sides of a battle. For the local player and one opposing player it fills a head icon,
 * name, level, a summed health bar and a row of hero frames, and places marks over those frames.
 * The hero-frame prefab is fetched in OnEventSetup, and setup runs once, on the first delivery of
 * event 1203; later deliveries only show the panel again. Each Update recomputes both sides'
 * health and moves the marks: the main mark glides toward the current hero's frame, and the assist
 * marks snap to their frames and fade in or out.
 */
using System;
using System.Collections.Generic;
using DorneLix.Evteno;
using UnityEngine;

namespace DorneLix.UI.Battle
{
    /// <summary>
    /// 名词解释
    /// mark: 战斗中需要显示在头像框上的标记的统称
    /// </summary>
    public sealed class BattleArenaPanel : Panel
    {
        /// <summary>
        /// A mark instance: its root transform plus the UIWidget at child path "widget", whose
        /// alpha UpdateMarks fades.
        /// </summary>
        [Serializable]
        public class Mark
        {
            public Transform xform;
            public UIWidget widget;

            /// <summary>
            /// Wraps an instantiated mark object, which needs a child named "widget". When flip is
            /// set, the widget's x position and x scale and the x scale of "widget/l" are negated,
            /// mirroring the mark; for example, a widget at local x 30 moves to -30.
            /// </summary>
            public static Mark New(GameObject go, bool flip)
            {
                var mk = new Mark { xform = go.transform };
                mk.widget = mk.xform.Find("widget").GetComponent<UIWidget>();
                if (flip)
                {
                    FlipPos(mk.widget.transform);
                    FlipScl(mk.widget.transform);
                    FlipScl(mk.xform.Find("widget/l"));
                }
                return mk;
            }

            /// <summary>
            /// Mirrors across the parent's vertical axis by negating only the local x.
            /// </summary>
            private static void FlipPos(Transform t)
            {
                var pos = t.localPosition;
                pos.x = -pos.x;
                t.localPosition = pos;
            }

            /// <summary>
            /// Negating the x scale flips how the object is drawn without moving it.
            /// </summary>
            private static void FlipScl(Transform t)
            {
                var scl = t.localScale;
                scl.x = -scl.x;
                t.localScale = scl;
            }
        }

        /// <summary>
        /// Per-side bundle of inspector-wired widgets plus non-serialized runtime state.
        /// </summary>
        [Serializable]
        public class PlayerUI
        {
            public TexturePoint headIcon;
            public UIProgressBar hpPerc;
            public UILabel hpVal;
            public UILabel playerName;
            public UILabel playerLevel;
            public UIGrid heroGrid;
            public Mark mainMark;
            public Transform asstMarkParent;

            /// <summary>
            /// Starts at -1 so the first UpdateHp with a non-negative total writes the bar and
            /// label.
            /// </summary>
            [NonSerialized]
            public int hp = -1;
            [NonSerialized]
            public BattlePlayer player;
            [NonSerialized]
            public List<BattleHeroFrame> frames = new List<BattleHeroFrame>();
            /// <summary>
            /// Parallel to frames and to player.heros. Index 0 holds null because the first hero
            /// gets no assist mark.
            /// </summary>
            [NonSerialized]
            public List<Mark> asstMarks = new List<Mark>();
        }

        private BattlefieldManager battlefield
        {
            get { return BattlefieldManager.Instance; }
        }

        public PlayerUI mine;

        public PlayerUI rival;

        public GameObject asstPrefab;

        [NonSerialized]
        public GameObject heroFramePrefab;

        /// <summary>
        /// Multiplied by Time.deltaTime to give the per-frame lerp factor. At 15 and 60 fps, the
        /// main mark closes a quarter of its remaining distance each frame.
        /// </summary>
        public float posLerpSpeed = 15;

        public float alphaLerpSpeed = 15;

        /// <summary>
        /// Guards Init so that frames and marks are built only once per panel.
        /// </summary>
        private bool mInitialized = false;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_battle_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The prefab is fetched here, after OnLoadRes queued it, because InitPlayer
            // instantiates it.
            heroFramePrefab = GetLoadRes("Prefabs_UI/Common/new_grid_battle_hero") as GameObject;
            GameEvent.Subscribe(1203, Init);
        }

        protected override void OnDestroy()
        {
            // Unsubscribing keeps event 1203 from calling Init on a destroyed panel.
            GameEvent.Unsubscribe(1203, Init);
            base.OnDestroy();
        }

        private void Init(int e, object[] p)
        {
            if (!mInitialized)
            {
                // The rival is the first other player in battlePlayers whose camp passes
                // Relation.Is with 4 against ours. If none passes, rivalPlayer stays null and the
                // rival side stays blank.
                var ourPlayer = battlefield.player.mine;
                BattlePlayer rivalPlayer = null;
                for (int i = 0; i < battlefield.player.battlePlayers.Count; ++i)
                {
                    var player = battlefield.player.battlePlayers[i];
                    if (player != ourPlayer && Relation.Is(player.camp, ourPlayer.camp, 4))
                    {
                        rivalPlayer = player;
                        break;
                    }
                }
                InitPlayer(mine, ourPlayer);
                InitPlayer(rival, rivalPlayer);
                mInitialized = true;
            }
            // Runs on every event, so a repeated event re-shows the panel without rebuilding it.
            Show = true;
        }

        /// <summary>
        /// Fills one side. A null player only clears ui.player, so Update skips that side.
        /// </summary>
        private void InitPlayer(PlayerUI ui, BattlePlayer player)
        {
            ui.player = player;
            if (null != player)
            {
                // If the portrait id has no hero record, the icon is left as it was.
                var heroInfo = TableManager.Instance.hero_.GetRecord(player.portrait.id);
                if (null != heroInfo)
                {
                    ui.headIcon.SetIcon(heroInfo.icon, false, true);
                }
                ui.playerName.text = player.playerName;
                ui.playerLevel.text = string.Format("Lv.{0}", player.playerLevel);
                UpdateHp(ui);
                // The same index reads heros and heroConfigs, so heroConfigs must be at least as
                // long as heros.
                for (var i = 0; i < ui.player.heros.Count; ++i)
                {
                    var character = ui.player.heros[i];
                    var cacheConfig = ui.player.heroConfigs[i];

                    var item = Instantiate(heroFramePrefab) as GameObject;
                    // Frame and mark share a name made of the 1-based index and the character
                    // name, e.g. "2_" plus the name for the second hero.
                    var name = string.Format("{0}_{1}", i + 1, character.status.characterName);
                    item.name = name;
                    item.transform.parent = ui.heroGrid.transform;
                    item.transform.Reset();
                    var frame = item.GetComponent<BattleHeroFrame>();
                    frame.Init(character, cacheConfig, true, true);
                    ui.frames.Add(frame);

                    // Only heroes after the first get an assist mark. Marks for any player other
                    // than the local one are mirrored through Mark.New's flip.
                    if (i > 0)
                    {
                        item = Instantiate(asstPrefab) as GameObject;
                        item.name = name;
                        item.transform.parent = ui.asstMarkParent;
                        item.transform.Reset();
                        item.SetActive(true);
                        ui.asstMarks.Add(Mark.New(item, player != battlefield.player.mine));
                    }
                    else
                    {
                        ui.asstMarks.Add(null);
                    }
                }
                // The grid is laid out first, so the copied frame positions below are the final
                // ones and not the pre-layout ones.
                ui.heroGrid.repositionNow = true;
                ui.heroGrid.Reposition();
                for (int i = 0; i < ui.frames.Count; ++i)
                {
                    if (null != ui.asstMarks[i])
                    {
                        ui.asstMarks[i].xform.position = ui.frames[i].transform.position;
                    }
                }
            }
        }

        /// <summary>
        /// Health is the sum of status.hp over all heroes against the sum of their Health
        /// attribute, so the bar tracks the whole team. For example, heroes at 300/500 and 0/500
        /// give 0.3.
        /// </summary>
        private void UpdateHp(PlayerUI ui)
        {
            if (null != ui.player)
            {
                int max = 0, i;
                for (i = 0; i < ui.player.heros.Count; ++i)
                {
                    max += ui.player.heros[i].attr.GetAttr(Attr.Health);
                }
                int hp = 0;
                for (i = 0; i < ui.player.heros.Count; ++i)
                {
                    hp += ui.player.heros[i].status.hp;
                }
                // The bar and label are touched only when the total changes.
                if (ui.hp != hp)
                {
                    ui.hp = hp;
                    ui.hpPerc.value = (float) ui.hp/max;
                    // Totals of 100000 or more are shown in thousands with one decimal, so 123456
                    // becomes "123.5K".
                    if (ui.hp < 100000)
                    {
                        ui.hpVal.text = ui.hp.ToString();
                    }
                    else
                    {
                        ui.hpVal.text = string.Format("{0:N1}K", (float) ui.hp/1000);
                    }
                }
            }
        }

        /// <summary>
        /// heroIndex selects the frame the main mark chases and must be a valid index into frames.
        /// </summary>
        private void UpdateMarks(PlayerUI ui)
        {
            if (null != ui.player)
            {
                var mainIndex = ui.player.heroIndex;
                // Lerping by deltaTime*posLerpSpeed each frame eases the mark across the grid when
                // the main hero changes.
                ui.mainMark.xform.position = Vector3.Lerp(
                    ui.mainMark.xform.position,
                    ui.frames[mainIndex].transform.position,
                    Time.deltaTime*posLerpSpeed);
                for (int i = 0; i < ui.player.heros.Count; ++i)
                {
                    if (null != ui.asstMarks[i])
                    {
                        var alpha = 0f;
                        // An assist mark fades toward 1 only while its hero's state is Callout,
                        // and toward 0 otherwise.
                        if (ui.player.State(i) == BattlePlayer.HeroState.Callout)
                        {
                            alpha = 1f;
                        }
                        // The position is copied every frame rather than lerped, so assist marks
                        // stay locked to their frames.
                        ui.asstMarks[i].xform.position = ui.frames[i].transform.position;
                        LerpAlpha(ui.asstMarks[i].widget, alpha);
                    }
                }
            }
        }

        /// <summary>
        /// Eases toward the target until it is within 0.01, then snaps, so alpha settles exactly on
        /// the target.
        /// </summary>
        private void LerpAlpha(UIWidget widget, float alpha)
        {
            if (Mathf.Abs(widget.alpha - alpha) > 0.01f)
            {
                alpha = Mathf.Lerp(widget.alpha, alpha, Time.deltaTime*alphaLerpSpeed);
            }
            widget.alpha = alpha;
        }

        /// <summary>
        /// Both sides update every frame, even before Init; until then player is null and the calls
        /// return at once.
        /// </summary>
        private void Update()
        {
            UpdateHp(mine);
            UpdateMarks(mine);
            UpdateHp(rival);
            UpdateMarks(rival);
        }
    }
}
