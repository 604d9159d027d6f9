/*
 * Base component that caches its transform and sibling AOAttr, AOStatus, AODmgCalc and AOVfx, then
 * calls AOAwake, so subclasses initialise after those references exist.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix.Evteno
{
public class EvtenoObject : MonoBehaviour
{
	public AOAttr attr { get; private set; }
	public AOStatus status { get; private set; }
	public AODmgCalc dmgCalc { get; private set; }
	public AOVfx vfx { get; private set; }

	public Transform cachedTransform = null;
	
	void Awake()
	{
		cachedTransform = transform;
		attr = GetComponent<AOAttr>();
		status = GetComponent<AOStatus>();
		dmgCalc = GetComponent<AODmgCalc>();
		vfx = GetComponent<AOVfx>();
		AOAwake();
	}
	
	protected virtual void AOAwake()
	{
	}
}
}
