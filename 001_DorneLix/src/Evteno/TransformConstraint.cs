using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Keeps an effect under its target on the ground: it follows the target's x and z, keeps its
	/// own height, and holds the world rotation set in rotation.
	/// </summary>
	public class TransformConstraint : MonoBehaviour
	{
		public Transform target;
		public Quaternion rotation = Quaternion.identity;

		void LateUpdate()
		{
			if (null != target)
			{
				Vector3 p = target.position;
				transform.position = new Vector3(p.x, transform.position.y, p.z);
			}
			transform.rotation = rotation;
		}
	}
}
