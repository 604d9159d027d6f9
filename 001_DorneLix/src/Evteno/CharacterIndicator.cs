/*
 * Manages a character's overhead UI: a floating text for flags such as Absorb or Block, a status
 * bar, a top mark, speech bubbles and the minimap icon. CStart creates the floating text and
 * status bar, unless indicators are disabled in EvtenoProfiler, and keeps their follow targets in
 * a list. CUpdate moves those targets each frame instead of letting them update themselves. Dying
 * and revive events hide and show the bar, and despawning returns the UI to the pool and resets
 * state for reuse. Each method that touches the text or bar checks for null first, so each one
 * does nothing when indicators are disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Evteno
{
    public class CharacterIndicator : CharacterComponent
    {
        #region Embed Class
        /// <summary>
        /// Upper limits on anchor height. The floating text sits at half the body height and the
        /// status bar at the full body height, each capped. A body height of 4 gives 1.0 and 3.0; a
        /// height of 1.5 gives 0.75 and 1.5.
        /// </summary>
        private static float floatingTextHeightLimit = 1.0f;
        private static float statusBarHeightLimit = 3.0f;
        #endregion

        #region Non Serialized Fields
        public FloatingText                         floatingText            { get; private set; }
        public StatusBarPanel                       statusBar               { get; private set; }
        #endregion

        #region Hide Fields
        /// <summary>
        /// While set, CUpdate leaves all followed UI where it is.
        /// </summary>
        public bool                                 stopUpdatePosition;
        [NonSerialized]
        public TopMark.Type                         topMark                 = TopMark.Type.None;


        /// <summary>
        /// Num means no icon; SetMiniMapIcon and COnDespawned rely on that.
        /// </summary>
        [NonSerialized]
        public MiniMap.Icon                         minimapIcon             = MiniMap.Icon.Num;
        #endregion

        #region Properties
        public StatusBarPanel.SliderType            barType                 { get; private set; }
        public bool                                 boss                    { get; private set; }
        /// <summary>
        /// Reads None and ignores writes while no status bar exists.
        /// </summary>
        public StatusBarPanel.BarColor              barColor
        {
            get { return (null != this.statusBar? this.statusBar.barColor : StatusBarPanel.BarColor.None); }
            set { if (null != this.statusBar) { this.statusBar.barColor = value; } }
        }
        #endregion

        public Vector2                              bubbleOffset            = new Vector2(50.0f, 95.0f);
        public float                                bubbleStay              = 2.0f;

        private List<UIFollowTarget>                mFollowTargets          = new List<UIFollowTarget>();

        #region UNITY_MESSAGES
        public override void CAwake()
        {
            this.bubbleOffset               = base.ccfg.bubbleOffset;
        }

        /// <summary>
        /// The UI is created before the loop so that its follow targets are in the list when their
        /// own updates are turned off. CUpdate then moves them.
        /// </summary>
        public override void CStart()
        {
            CreateFloatingText();

            CreateStatusBar(ccfg.topName);

            for (int i = 0; i < mFollowTargets.Count; i++)
            {
                mFollowTargets[i].useUnityMessage = false;
            }

            SetMiniMapIcon(ccfg.minimapIcon);

            // These subscriptions are made on each start because CharacterEvents drops all
            // callbacks on despawn.
            character.events.Subscribe(CharacterEvents.Event.OnDying,       OnDying);
            character.events.Subscribe(CharacterEvents.Event.OnRevive,      OnRevive);
        }

        public override void CUpdate()
        {
            if (!this.stopUpdatePosition)
            {
                for (int i = 0; i < mFollowTargets.Count; ++i)
                {
                    mFollowTargets[i].UpdatePosition();
                }
            }
        }

        /// <summary>
        /// Clears the follow targets because they belonged to the UI just returned to the pool; the
        /// next CStart adds fresh ones.
        /// </summary>
        public override void COnDespawned()
        {

            DestroyFloatingText();

            DestroyStatusBar();
            minimapIcon                     = MiniMap.Icon.Num;
            topMark                         = DorneLix.UI.TopMark.Type.None;
            boss                            = false;
            mFollowTargets.Clear();

            if (null != BattlefieldManager.Instance.miniMap)
            {
                BattlefieldManager.Instance.miniMap.RemoveMapObj(this.cachedTransform);
            }
        }

        /// <summary>
        /// Setting the same icon does nothing. Changing to Num removes the map entry. Changing to
        /// any other icon calls UpdateMapObj with it, so a switch between two icons is an update
        /// with no removal.
        /// </summary>
        public void SetMiniMapIcon(MiniMap.Icon icon)
        {
            if (minimapIcon != icon)
            {
                MiniMap miniMap                 = BattlefieldManager.Instance.miniMap;
                if (minimapIcon != MiniMap.Icon.Num && MiniMap.Icon.Num == icon)
                {
                    miniMap.RemoveMapObj(this.cachedTransform);
                }

                minimapIcon                     = icon;
                if (MiniMap.Icon.Num != minimapIcon)
                {
                    miniMap.UpdateMapObj(minimapIcon, this.cachedTransform);
                }
            }
        }

        /// <summary>
        /// Creates the mark only while the GameObject is active. Otherwise the value is kept, and
        /// OnEnable creates the mark later.
        /// </summary>
        public void SetTopMark(TopMark.Type mark)
        {
            if (topMark != mark)
            {
                topMark                         = mark;
                if (this.gameObject.activeInHierarchy)
                {
                    TopMark.Create(topMark, this.character.focus, character.targetObject.bodyRadius + 0.4f, float.MaxValue);
                }
            }
        }

        public void AddBubble(int id)
        {
            // Uses bubbleStay and the offset copied from the character config in CAwake.
            BattleBubble.Create(id, this.bubbleStay, this.character.focus, this.bubbleOffset);
        }
        #endregion

        #region HANDLE EVENT
        void OnDying(TargetObject targetObject, int[] p)
        {
            HideStatusBar();
        }

        void OnRevive(TargetObject targetObject, int[] p)
        {
            ShowStatusBar();
        }

        /// <summary>
        /// Unity calls this each time the component is enabled. Components start disabled after
        /// prefab setup, so a mark set earlier appears here.
        /// </summary>
        void OnEnable()
        {
            if (TopMark.Type.None != topMark)
            {
                TopMark.Create(topMark, this.character.focus, character.targetObject.bodyRadius + 0.4f, float.MaxValue);
            }
        }
        #endregion

        #region MOBA
        public void Absorb()
        {
            if (null != this.floatingText)
            {
                this.floatingText.Add(FloatingText.TextFlag.Absorb);
            }
        }

        public void Block()
        {
            if (null != this.floatingText)
            {
                this.floatingText.Add(FloatingText.TextFlag.Block);
            }
        }

        public void QTE()
        {
            if (null != this.floatingText)
            {
                this.floatingText.Add(FloatingText.TextFlag.QTE);
            }
        }
        #endregion

        #region Ïû³ýÉË¡¢×´Ì¬Ìõ¡¢floatingtext

        private void CreateFloatingText()
        {
            if (!EvtenoProfiler.Instance.disableIndicators)
            {
                var center                      = new Vector3(0.0f, Mathf.Min(character.targetObject.bodyHeight / 2.0f, floatingTextHeightLimit), 0.0f);
                this.floatingText               = FloatingText.Create(base.character.focus, center);
                mFollowTargets.Add(this.floatingText.followTarget);
            }
        }

        private void DestroyFloatingText()
        {
            if (null != this.floatingText)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(this.floatingText.transform);
                this.floatingText               = null;
            }
        }

        public void ShowStatusBar()
        {
            if (null != this.statusBar)
            {
                this.statusBar.visible          = true;
            }
        }

        public void HideStatusBar()
        {
            if (null != this.statusBar)
            {
                this.statusBar.visible          = false;
            }
        }

        public void InsufficientSP()
        {
            if (null != this.statusBar)
            {
                this.statusBar.InsufficientSP();
            }
        }

        public void ResetStatusBar()
        {
            if (null != this.statusBar)
            {
                this.statusBar.Reset();
            }
        }

        private void CreateStatusBar(string topName)
        {
            if (!EvtenoProfiler.Instance.disableIndicators)
            {
                var center                      = new Vector3(0.0f, Mathf.Min(character.targetObject.bodyHeight, statusBarHeightLimit), 0.0f);
                this.statusBar                  = StatusBarPanel.Create(base.character.focus, base.character.status.aoStatus, this.character.attr.aoAttr, center);
                {
                    // The color depends on the relation to the local player's camp: Enemy when
                    // inimical, Ally otherwise.
                    int myCamp                      = BattlefieldManager.Instance.player.mine.camp;
                    this.statusBar.barColor         = (character.targetObject.RelationWith(myCamp, Relation.Inimical) ? StatusBarPanel.BarColor.Enemy : StatusBarPanel.BarColor.Ally);
                }
                this.statusBar.nameTag          = topName;
                this.statusBar.chargeTimer      = character.skill.chargeTimer;

                this.boss                       = ccfg.boss;
                this.statusBar.sliderType       = boss ? StatusBarPanel.SliderType.Boss : StatusBarPanel.SliderType.Normal;

                // Objects tagged Player or Asst get no element icons.
                if (!this.CompareTag("Player") && !this.CompareTag("Asst"))
                {
                    this.statusBar.elementIcons.Setup(character.attr.elementType);
                }

                this.mFollowTargets.Add(this.statusBar.followTarget);
            }
        }

        public void DestroyStatusBar()
        {
            if (null != this.statusBar)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(this.statusBar.transform);
                this.statusBar                  = null;
            }
        }
        #endregion
    }
}
