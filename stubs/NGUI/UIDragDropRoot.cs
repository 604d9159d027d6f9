// Stand-in for NGUI (the widget library the UI is built on): UIDragDropRoot, the object dragged items
// are moved under while they are dragged.
using UnityEngine;

public class UIDragDropRoot : MonoBehaviour
{
	public static Transform root;

	protected virtual void OnEnable() { root = transform; }

	protected virtual void OnDisable() { if (root == transform) root = null; }
}
