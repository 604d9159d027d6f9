/*
 * Holds an inspector-set array pairing each UI widget with an integer index.
 */
using UnityEngine;
using System;

public class NewGuideWidget : MonoBehaviour
{
    [Serializable]
    public class NewGuideItem
    {
        public UIWidget widget;
        public int index;
    }
    public NewGuideItem[] guide_item_array ;
}
