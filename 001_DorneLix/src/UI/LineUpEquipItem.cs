using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One equipment slot of the line-up equipment selection (prefab lineup_equip_slot); the panel
    /// only keeps its slots.
    /// </summary>
    public class LineUpEquipItem : MonoBehaviour
    {
    }
}
