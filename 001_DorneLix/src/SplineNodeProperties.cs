/*
 * Component holding a name and break time set per object.
 */
using UnityEngine;

public class SplineNodeProperties : MonoBehaviour {
	public string Name;
	public float BreakTime;
}
