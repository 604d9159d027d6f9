/*
 * Serializable set of scene references for one material slot: two roots, an award grid, and name
 * and count labels.
 */
using System;
using UnityEngine;
using table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    [Serializable]
    public class MaterialItem
    {
        public GameObject material_root;
        public GameObject material_add;
        public GridAward grid_award;
        public UILabel award_name;
        public UILabel award_num;
    }
}
