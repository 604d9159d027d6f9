/*
 * BoxAwardData holds one map entry with its award flags and index. SlotMapBox shows a star per
 * award state, enabling only the star whose index equals the eGetAward value.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Locale;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class BoxAwardData
    {
        
        public ExploreMap map_data;
        public bool if_got_ = false;
        public bool can_get = false;
        public int award_index;
    }

    internal sealed class SlotMapBox : MonoBehaviour
    {
        public GameObject[] stars;

        public void BindData(eGetAward type)
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].SetActive(i == (int)type);
            }
        }
    }
}
