/*
 * Fails the battle once a player's living heroes drop below a configured count. The node only
 * supports single-player battles.
 */
using System;

namespace DorneLix.Evteno.BattleEvents
{
    public class HerosAliveCount : EventNode
    {
        #region 属性
        public int count = 0;
        private string mThisFailedReason;
        #endregion
        #region 方法

        #region 重载
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.HerosAliveCount; }
        }

        public override bool customizeFailedReason
        {
            get { return true; }
        }

        public override string failedReason
        {
            get { return mThisFailedReason; }
        }

        public override void Active()
        {
            // Active throws in multiplayer, and also when an already initialized player has fewer
            // living heroes than required.
            if (battlefield.Multiplayer)
            {
                throw new Exception("condition is not supported in multiplayer game");
            }
            if ((battlefield.player.initialized)
                && (battlefield.player.mine.aliveCount < count))
            {
                throw new Exception(string.Format("condition require at least {0} heros on field", count));
            }
            GameEvent.Subscribe(GameEvent.BATTLE_HERO_DEAD, OnHeroDead);
        }

        public override void Deactive()
        {
            GameEvent.Unsubscribe(GameEvent.BATTLE_HERO_DEAD, OnHeroDead);
        }

        public override void Decode(Parameters p)
        {
            // Requires one int parameter, the minimum number of living heroes. The custom failure
            // reason is reset, so it stays null until the node triggers.
            count = p.intParams[0];
            mThisFailedReason = null;
        }
        #endregion
        #region 私有方法
        private void OnHeroDead(int e, object[] p)
        {
            BattlePlayer bp = (BattlePlayer)p[0];
            // inBattle stops the node from setting a result after the tree is decided. Each later
            // death below the count sets the expected result again.
            if (inBattle && (bp.aliveCount < count))
            {
                // Builds the failure text from a string table entry with the required count filled
                // in.
                mThisFailedReason = string.Format(Table.StringTable.getValue("D_BATTLE_TIPS64"), count);
                SetExpectedResult();
            }
        }
        #endregion

        #endregion

    }//class HerosAliveCount
}//namespace DorneLix.Evteno.BattleEvents
