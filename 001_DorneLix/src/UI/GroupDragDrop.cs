/*
 * Holds the shared list of drag-drop items that make up one group.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class GroupDragDrop : MonoBehaviour
    {
        public List<GroupDragDropItem> script_elements;
    }
}
