/*
 * Serializable bundles of scene references for UI rows: an attribute row with a root and three
 * labels, and a skill row with two labels.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    [Serializable]
    public class HolyAttribute
    {
        public GameObject root;
        public UILabel attribute_name;
        public UILabel attribute_num;
        public UILabel attribute_to_num;
    }

    [Serializable]
    public class HolySkill
    {
        public GameObject root;
        public UILabel skill_name_start;
        public UILabel skill_name_to;
    }
}
