/*
 * Holds one day row's claim state, award amount and zero-based day index.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class ReturnItemAdapter
    {
        public eGetAward get_award_type;
        public int award_num;
        public int day_num;
    }
}
