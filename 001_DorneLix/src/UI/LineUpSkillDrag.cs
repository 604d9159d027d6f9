/*
 * Empty MonoBehaviour component with no fields or behaviour of its own.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class LineUpSkillDrag : MonoBehaviour
    {
    }
}
