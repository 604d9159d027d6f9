using System.Collections;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
	/// <summary>
	/// Marks the widget a guide step points at: Open puts a mask object over the target (waiting
	/// until the target is shown) that follows it, Close removes it. Only one mask exists.
	/// </summary>
	public class GuideSquareClipMask : MonoBehaviour
	{
		private static GuideSquareClipMask sCurrent;

		public Transform target;

		public static IEnumerator Open(Transform target)
		{
			Close();
			if (null == target)
			{
				yield break;
			}
			while (null != target && !target.gameObject.activeInHierarchy)
			{
				yield return null;
			}
			if (null == target)
			{
				yield break;
			}
			GameObject go = new GameObject("guide_square_clip_mask");
			go.layer = target.gameObject.layer;
			go.transform.parent = null != target.parent ? target.parent : target;
			sCurrent = go.AddComponent<GuideSquareClipMask>();
			sCurrent.target = target;
			sCurrent.Follow();
		}

		public static void Close()
		{
			if (null != sCurrent)
			{
				Object.Destroy(sCurrent.gameObject);
				sCurrent = null;
			}
		}

		private void Follow()
		{
			if (null != target)
			{
				transform.position = target.position;
				transform.rotation = target.rotation;
				transform.localScale = Vector3.one;
			}
		}

		void LateUpdate()
		{
			if (null == target)
			{
				Close();
				return;
			}
			Follow();
		}
	}
}
