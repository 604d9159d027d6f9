/*
 * Holds a delay value and two flags as public fields, and also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParticleDelay : MonoBehaviour
{
	public bool checkMin;
	public bool modify;
	public float delay;
	
	public ParticleDelay()
	{
	}
	
	private void DelayShurikenSystems(float delay)
	{ }
	
}
