/*
 * Holds the inspector references for the labels, marker, award cell and effect point of one king
 * order award row, with no behaviour of its own.
 */
using UnityEngine;
using table;
using proto;

namespace DorneLix.UI
{
    public class KingOrderAwardItem : MonoBehaviour
    {
        public UILabel lb_time;
        public UILabel lb_time_g;
        public UILabel lb_name;
        public UILabel lb_name_g;
        public GameObject obj_ok;
        public GridAward grid_award;
        public GameObject obj_effect;
        public EffectPoint effect_point;
    }
}
