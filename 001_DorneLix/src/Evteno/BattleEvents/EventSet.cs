/*
 * Combines its children's results into one. Decode reads the victory and failure conditions from
 * the first two int parameters and treats the rest as battle_events ids, each of which becomes a
 * child. Add makes the set the child's parent and subscribes to the child's result. Every change
 * in a child re-derives the set's result and passes it upward together with the child that caused
 * it. Active and Deactive forward to every child, guarded so repeated calls do nothing.
 */
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno.BattleEvents
{
    /// <summary>
    /// 事件集。
    /// </summary>
    public class EventSet : EventNode
    {
        public bool active { get { return mActive; } }

        // 胜负条件

        public enum Condition
        {
            Any,
            All
        };

        // 串行结果条件设置

        [Serializable]
        public class ResultCondition
        {
            public Condition victory;
            public Condition failure;
            /// <summary>
            /// Result used when the victory and failure rules both hold at the same time.
            /// </summary>
            public BattleResult tieBreaker = BattleResult.Victory;

            public void Init(Condition v, Condition f)
            {
                victory = v;
                failure = f;
            }
        }
        public ResultCondition resultCondition = new ResultCondition();

        #region Base Overrides

        public override BattleEvent battleEvent
        {
            get { return BattleEvent.EventSet; }
        }

        public override void Active()
        {
            if (mActive)
            {
                return;
            }
            for (int i = 0; i < eventNodes.Count; ++i)
            {
                eventNodes[i].Active();
            }
            mActive = true;
        }

        public override void Deactive()
        {
            if (!mActive)
                return;
            for (int i = 0; i < eventNodes.Count; ++i)
                eventNodes[i].Deactive();
            mActive = false;
        }

        public override void Decode(Parameters p)
        {
            // Requires at least two int parameters. Rebuilding clears the current children first.
            resultCondition.Init((Condition)p.intParams[0], (Condition)p.intParams[1]);
            eventNodes.Clear();
            for (int i = 2; i < p.intParams.Count; ++i)
            {
                var record = EventNode.tableData.GetRecord(p.intParams[i]);
                var node = EventNode.Create(record.type);
                node.Init(record, gameObject);
                Add(node);
            }
        }

        #endregion

        // 是否所有子事件节点的Active已被调用，据此可以判断对象的激活状态
        private bool mActive = false;

        // 子事件节点列表
        public List<EventNode> eventNodes = new List<EventNode>();

        // 增加一个事件节点，设定其parent
        public void Add(EventNode node)
        {
            node.parent = this;
            node.onResultChanged += OnNodeResultChanged;
            eventNodes.Add(node);
        }

        // 清空列表
        public void Clear()
        {
            // This also resets tableId to -1. Children of an active set are deactivated and detached
            // before they are removed from the list.
            tableId = -1;
            for (int i = 0; i < eventNodes.Count; ++i)
            {
                if (mActive)
                    eventNodes[i].Deactive();
                eventNodes[i].onResultChanged -= OnNodeResultChanged;
            }
            eventNodes.Clear();
        }

        // 从节点的胜负返回推导出集合的胜负
        protected virtual void OnNodeResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            // The triggering key node is passed through unchanged, so the root learns which leaf
            // decided the battle.
            SetResult(DeriveResult(), keyNode);
        }

        BattleResult DeriveResult()
        {
            int numVictory = 0;
            int numFailure = 0;
            int i;
            // A child that reports Evaluated makes the whole set Evaluated at once, without
            // counting the other children.
            for (i = 0; i < eventNodes.Count; ++i)
            {
                if (eventNodes[i].battleResult == BattleResult.Victory)
                    numVictory++;
                else if (eventNodes[i].battleResult == BattleResult.Failure)
                    numFailure++;
                else if (eventNodes[i].battleResult == BattleResult.Evaluated)
                    return BattleResult.Evaluated;
            }
            BattleResult victory = BattleResult.None;
            if (numVictory > 0)
            {
                // Any needs a single victory, while All needs every child. For example, with 3
                // children, All and 2 victories, there is no victory yet.
                if (numVictory == eventNodes.Count || resultCondition.victory != Condition.All)
                    victory = BattleResult.Victory;
            }
            BattleResult failure = BattleResult.None;
            if (numFailure > 0)
            {
                if (numFailure == eventNodes.Count || resultCondition.failure != Condition.All)
                    failure = BattleResult.Failure;
            }

            // Victory and failure are equal only when both are None. If both hold, the tie breaker
            // decides, and it defaults to Victory.
            if (victory != failure)
            {
                if (BattleResult.None == victory)
                    return failure;

                if (BattleResult.None == failure)
                    return victory;

                // Victory vs. Failure
                return resultCondition.tieBreaker;
            }

            return BattleResult.None;
        }
    }
}
