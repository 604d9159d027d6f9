/*
 * Completes when every treasure chest that still holds a reward has been deactivated. Active
 * collects the TreasureChestReward widgets under rigRoot, counts the unrewarded ones and
 * subscribes to each one's OnDeactivate. Each deactivation lowers the count and, once it reaches
 * zero, sets the node's expected result. Deactive unsubscribes from every chest and resets the
 * state.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno;
using DorneLix.Evteno.SceneWidgets;
using TreasureChestReward = DorneLix.Evteno.SceneWidgets.TreasureChestReward;

using Text = DorneLix.Locale.Text;

namespace DorneLix.Evteno.BattleEvents
{
    public class AllTreasureChestsOpened : EventNode
    {
        #region 公共接口
        // 宝箱开启数是否显示到HUD
        public bool updateUI = false;
        #endregion
        #region 重载
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.AllTreasureChestsOpened; }
        }

        public override void Active()
        {
            FindTreasureChests();
            m_unopenCount = 0;
            // If every chest is already rewarded, nothing is subscribed and this path never sets a
            // result.
            if (m_treasureChests == null) return;
            for (int i = 0; i < m_treasureChests.Count; ++i)
            {
                TreasureChestReward chest = m_treasureChests[i];
                if (!chest.rewardDispatched)
                {
                    m_unopenCount++;
                    chest.rig.InternalSubscribe(Rig.Event.OnDeactivate, OnTreasureChestDeactivate, -1);
                }
            }
            UpdateUI();
        }

        public override void Deactive()
        {
            for (int i = 0; m_treasureChests != null && i < m_treasureChests.Count; ++i)
            {
                m_treasureChests[i].rig.InternalUnsubscribe(Rig.Event.OnDeactivate, OnTreasureChestDeactivate);
            }
            m_treasureChests = null;
            m_unopenCount = 0;
        }

        public override void Decode(Parameters p)
        {
            base.Decode(p);
            // The HUD flag comes from the first int parameter. A missing parameter means no HUD
            // text.
            updateUI = (p.intParams.Count > 0 && p.intParams[0] != 0);
        }
        #endregion
        #region 私有方法
        void FindTreasureChests()
        {
            m_treasureChests = rigRoot.FindWidgets<TreasureChestReward>();
        }

        void OnTreasureChestDeactivate(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Every deactivation at or below zero sets the expected result again.
            if ((--m_unopenCount) <= 0)
                SetExpectedResult();
            UpdateUI();
        }

        void UpdateUI()
        {
            // Posts the total and opened counts while chests remain. For example, 5 chests with 2
            // unopened gives 5 and 3.
            if (updateUI && m_unopenCount > 0)
                GameEvent.Fire(GameEvent.SHOW_OPEN_BOX_TEXT, Text.D_TreasureBoxOpened, m_treasureChests.Count, m_treasureChests.Count - m_unopenCount);
        }
        #endregion

        //----------------Attributes-------------------
        private List<TreasureChestReward> m_treasureChests;
        private int m_unopenCount = 0;

    }//class AllTreasureChestsOpened
}//Namespace DorneLix.Evteno.BattleEvents
