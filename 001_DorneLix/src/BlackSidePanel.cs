/*
 * Puts the attached UIPanel at the depth UILevel.GetMaxLevelDepth returns for eUILevel.NUM and
 * starts its render queue at that value.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
    public class BlackSidePanel : MonoBehaviour
    {
        void Awake()
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.depth = UILevel.GetMaxLevelDepth(eUILevel.NUM);
                panel.startingRenderQueue = panel.depth;
            }
        }
    }
}
