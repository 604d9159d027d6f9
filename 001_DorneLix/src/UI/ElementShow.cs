using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The five-element figure: one effect per element type, of which ShowEffect lights one.
    /// </summary>
    public class ElementShow : MonoBehaviour
    {
        // Indexed by element type.
        public List<EffectPoint> element_effects;

        /// <summary>
        /// Shows the effect of element_type and hides the others; an element outside the list
        /// shows none.
        /// </summary>
        public void ShowEffect(int element_type)
        {
            for (int i = 0; i < element_effects.Count; ++i)
            {
                bool on = i == element_type;
                element_effects[i].gameObject.SetActive(on);
                if (on)
                    element_effects[i].Play();
            }
        }
    }
}
