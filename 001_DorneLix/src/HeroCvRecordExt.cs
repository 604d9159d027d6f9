/*
 * Picks a weighted sound id from a HeroCvRecord.
 */
using table;
using UnityEngine;

namespace DorneLix
{
    public static class HeroCvRecordExt
    {
        const int totalWeight = 10000;
        /// <summary>
        /// 按权重随机选取一个CV，未选中时返回 -1
        /// </summary>
        public static int RandomCv(this HeroCvRecord record)
        {
            int value = Random.Range(0, totalWeight);
            for(int i = 0; i < record.sfx.Count; i++)
            {
                value -= record.sfx[i].weight;
                // With weights 3000 and 5000, a roll of 4000 drops to 1000 then -4000, choosing
                // the second entry; rolls of 8000 or more end the loop and return -1.
                if(value < 0)
                {
                    return record.sfx[i].id;
                }
            }
            return -1;
        }
    }
}
