using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// A mark shown above a unit's head (a must-kill target, a silenced unit). Create puts a new
	/// mark under the given transform at the given height; the mark removes itself once its
	/// duration has passed, or when Destroy is called.
	/// </summary>
	public class TopMark : MonoBehaviour
	{
		public enum Type
		{
			None = 0,
			MustKill = 1,
			Silence = 2,
		}

		public Type type { get; private set; }
		public float height { get; private set; }
		public float duration { get; private set; }

		private float mTimer;

		/// <summary>
		/// Type.None shows nothing and returns null.
		/// </summary>
		public static TopMark Create(Type type, Transform parent, float height, float duration)
		{
			if (Type.None == type)
			{
				return null;
			}

			GameObject go = new GameObject("top_mark_" + type);
			if (null != parent)
			{
				go.transform.parent = parent;
			}
			go.transform.localPosition = new Vector3(0f, height, 0f);

			TopMark mark = go.AddComponent<TopMark>();
			mark.type = type;
			mark.height = height;
			mark.duration = duration;
			mark.mTimer = 0f;
			return mark;
		}

		void Update()
		{
			mTimer += Time.deltaTime;
			if (mTimer >= duration)
			{
				Destroy();
			}
		}

		public void Destroy()
		{
			if (null != this && null != gameObject)
			{
				Object.Destroy(gameObject);
			}
		}
	}
}
