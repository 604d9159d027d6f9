/*
 * Empty MonoBehaviour component that defines no fields or methods.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class LineUpSkillOnLineDrag : MonoBehaviour {
	}
}
