/*
 * Shows one player's loading status: name, ready/preparing label, outline colour and a percentage
 * counter. MultiplayerLoadingManager calls Init when a frame is taken from the pool, and Dispose
 * resets it. Percent updates forward to the FakePercent, which the manager ticks each frame.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    using DorneLix.Evteno;

    public class PlayerLoadingFrame : MonoBehaviour, IDisposable
    {
        public enum PrepareState
        {
            Preparing = 0,
            Ready = 1,
        }

        /// <summary>
        /// Indexed by the PrepareState value, so element 0 must be the Preparing label and element
        /// 1 the Ready label.
        /// </summary>
        public UILabel[] prepareStates = new UILabel[2];

        public UILabel playerNameMine;
        public UILabel playerNameOther;
        public FakePercent percentage;
        public UILabel onLoading;
        [System.NonSerialized]
        public ulong guid;

        public PrepareState prepareState
        {
            get
            {
                return m_prepareState;
            }
            set
            {
                // Toggles labels only on a real change. The field starts as Preparing, so on a
                // fresh frame the Preparing label's visibility comes from the prefab.
                if (m_prepareState != value)
                {
                    prepareStates[(int)m_prepareState].gameObject.SetActive(false);
                    m_prepareState = value;
                    prepareStates[(int)m_prepareState].gameObject.SetActive(true);
                }
            }
        }

        public void Init(BattlePlayer player)
        {
            guid = player.guid;
            if (player.localPlayer)
            {
                // The local player's label is only activated, never given text.
                playerNameMine.gameObject.SetActive(true);
            }
            else
            {
                playerNameOther.text = player.playerName;
                playerNameOther.gameObject.SetActive(true);
            }

            bool isAlly = Relation.Is(player.camp, BattlefieldManager.Instance.player.mine.camp, (int)ModType.kAlly);
            // Allies, or anyone when the battle is not multiplayer PvP, get the kEthereal outline
            // colour; enemies in multi-PvP get kBlack.
            Color loadingColor = (isAlly || !BattlefieldManager.Instance.multiPvp ?
                ColorExt.FromHex(ColorConst.loadingOutlineColor[(int)PlayerOutline.kEthereal]) : ColorExt.FromHex(ColorConst.loadingOutlineColor[(int)PlayerOutline.kBlack]));
            onLoading.effectColor = loadingColor;
            percentage.lb_loading_percent.effectColor = loadingColor;

            // Offline players are shown as ready at once rather than waiting on progress events.
            prepareState = (player.offline ? PrepareState.Ready : PrepareState.Preparing);

            mCurrentValue = 0f;
        }

        public void Dispose()
        {
            guid = 0;
            mCurrentValue = 0f;
            // With the value just zeroed, F0 formatting writes "0%...".
            percentage.text = string.Format("{0:F0}%...", mCurrentValue * 100);
            playerNameMine.gameObject.SetActive(false);
            playerNameOther.gameObject.SetActive(false);
        }

        public void UpdatePercent(float inc, float max)
        {
            // The cap is checked before adding, so the sum can pass max: 0.9 + 0.3 with max 1
            // gives 1.2. The FakePercent receives the raw, unclamped arguments.
            if (mCurrentValue < max)
            {
                mCurrentValue += Mathf.Clamp01(inc);
            }
            percentage.UpdateValue(inc, max);
        }

        public void SetPercent(float val)
        {
            // Only the local copy is clamped to 0–1; SetValue gets val unchanged.
            mCurrentValue = Mathf.Clamp01(val);
            percentage.SetValue(val);
        }

        private PrepareState m_prepareState;
        private float mCurrentValue;
    }
}
