/*
 * Turns a 0–1 fill into a radial sprite fill plus a thumb that sits at the end of the arc on a
 * circle of the given radius. Setting fill or grey moves or hides the thumb, and the editor gizmo
 * draws the same arc.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class CircleSlider : MonoBehaviour
	{
		public Transform thumb;
		public UISprite foreground;

		public float radius = 1f;
		[Range(0.0001f, 0.1f)]
		public float resolution = 0.01f;

		public bool invert = true;

		[Range(-180f, 180f)]
		public float startAngle = -90f;

		float mFill = 1f;

		public float fill
		{
			get
			{
				return mFill;
			}

			set
			{
				mFill = Mathf.Clamp01(value);
				if (null != foreground)
					foreground.fillAmount = mFill;
				UpdateThumb();
			}
		}

		bool mGrey;

		public bool grey
		{
			set
			{
				if (mGrey != value)
				{
					mGrey = value;
					Color c = value ? Color.black : Color.white;
					if (null != foreground)
						foreground.color = c;
					UpdateThumb();
				}
			}
		}

		#region logic

		/// <summary>
		/// Maps t to a local point on the circle. With startAngle -90 and invert on, t = 0 gives
		/// 450°, which is the top (0, radius), and t = 0.25 gives 360°, which is the right (radius,
		/// 0), so the arc runs clockwise from the top.
		/// </summary>
		Vector3 GetPoint(float t)
		{
			float angle = 360f * t;
			angle += startAngle;
			if (invert)
				angle = 360f - angle;

			float rad = Mathf.Deg2Rad * angle;
			return new Vector3(
				Mathf.Cos(rad) * radius,
				Mathf.Sin(rad) * radius,
				0f);
		}

		void UpdateThumb()
		{
			if (null != thumb)
			{
				// The thumb is hidden while greyed and at an empty or full fill, where the arc has
				// no visible end.
				thumb.gameObject.SetActive(!mGrey
					&& mFill > 0.0001f && mFill < 0.9999f);

				Vector3 pointLocal = GetPoint(mFill);

				thumb.position = transform.TransformPoint(pointLocal);
				// Turns the thumb with the arc: 90° at fill 0, 0° at fill 0.25.
				thumb.localRotation = Quaternion.Euler(0f, 0f,
					90f - 360f * mFill);
			}
		}
		#endregion
		#region MonoBehaviour

		void OnDrawGizmos()
		{
			Gizmos.color = Color.yellow;
			DrawCircle(fill);
		}

		/// <summary>
		/// Joins points spaced by resolution from 0 to t, then closes on the exact end point so the
		/// drawn arc always ends at t.
		/// </summary>
		void DrawCircle(float t)
		{
			Vector3 p0 = GetPoint(0f);
			for (
				float r = resolution;
				r < t;
				r += resolution)
			{
				Vector3 p1 = GetPoint(r);
				DrawLine(p0, p1);
				p0 = p1;
			}

			Vector3 last = GetPoint(t);
			DrawLine(p0, last);
		}

		void DrawLine(Vector3 p0, Vector3 p1)
		{
			Gizmos.DrawLine(transform.TransformPoint(p0),
				transform.TransformPoint(p1));
		}

		#endregion
	}
}
