/*
 * Drops gold coins and a box for a treasure chest, at most once until Initialize runs again.
 * OnReward finds the scene data whose id matches GetSceneID(-1) and takes the chest at
 * rewardIndex. It adds up the chest's awards, then takes one extra award from each referenced
 * entry of the shared fake reward list. The totals are spawned at the widget's position. The
 * dispatched flag is set even when no scene matches or the index is out of range, so later events
 * do nothing.
 */
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic;
using proto;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW TreasureChestReward")]
    public class TreasureChestReward : Widget
    {
        public int rewardIndex;

        public bool rewardDispatched { get; private set; }

        public override void Initialize()
        {
            base.Initialize();
            rewardDispatched = false;
        }

        [Widget.EventMethod]
        public void OnReward(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (rewardDispatched)
                return;

            var sceneMgr = BattleSceneManager.Instance;

            var sceneID = sceneMgr.GetSceneID(-1);
            var sceneDatas = sceneMgr.battleConfig.sceneData;
            var frl = sceneMgr.battleConfig.treasureFakeRewards;
            for (int i = 0; i < sceneDatas.Count; ++i)
            {
                if (sceneDatas[i].id != sceneID)
                    continue;

                // An index outside the chest list skips this scene entry quietly instead of
                // throwing.
                if(rewardIndex < 0 || rewardIndex >= sceneDatas[i].chests.Count)
                    continue;

                var chest = sceneDatas[i].chests[rewardIndex];
                
                int gold = 0, box = 0;
                CountReward(chest.awards, ref gold, ref box);
                    
                for (int j = 0; j < chest.fake_index_list.Count; ++j)
                {
                    var idx = frl.FindIndex(v => { return v.index == chest.fake_index_list[j]; });
                    if (idx != -1 && frl[idx].awards.Count > 0)
                    {
                        CountReward(frl[idx].awards[0], ref gold, ref box);
                        // The fake award is removed from the shared battle config list, so another
                        // chest with the same fake index gets the next entry. An emptied entry
                        // adds nothing more.
                        frl[idx].awards.RemoveAt(0);
                    }
                }

                if(gold > 0)
                    DroppedCoin.SpawnCoins(transform.position, gold);
                if(box > 0)
                    DroppedCoin.SpawnBox(transform.position, box);
            }

            rewardDispatched = true;
        }

        /// <summary>
        /// Type -1 is ignored, type 1 adds to gold, and any other type adds to the box count. The
        /// awards (1,50), (2,1), (-1,9) give gold 50 and box 1.
        /// </summary>
        private void CountReward(BattleAward rewards, ref int gold, ref int box)
        {
            if(rewards.type == -1)
                return;

            if(rewards.type == 1)
                gold += rewards.num;
            else
                box += rewards.num;
        }

        void CountReward(List<BattleAward> rewards, ref int gold, ref int box)
        {
            for (int i = 0; i < rewards.Count; ++i)
                CountReward(rewards[i], ref gold, ref box);
        }

        protected override IExtensible SerializeData()
        {
            var d = new swc.WidgetTreasureChestReward();
            d.reward_index = rewardIndex;
            return d;
        }

        protected override void DeserializeData(IExtensible d)
        {
            rewardIndex = ((swc.WidgetTreasureChestReward) d).reward_index;
        }
    }
}
