// Stand-in for NGUI (the widget library the UI is built on): UIDragDropContainer, a place dragged items
// may be dropped into.
using UnityEngine;

public class UIDragDropContainer : MonoBehaviour
{
	/// <summary>Where dropped items go (this object when unset).</summary>
	public Transform reparentTarget;
}
