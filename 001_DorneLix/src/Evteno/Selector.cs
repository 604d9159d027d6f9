using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// A detection area built from a selector table row: a shape (circle, sector or rectangle) in
	/// the reference transform's local space, whose centre may move with center_velocity for
	/// center_duration seconds. Collide tests a body (position and radius) against the area at a
	/// given time of the detection; speed scales how fast that time runs for the detection phase.
	/// </summary>
	public class Selector
	{
		/// <summary>
		/// The centre of the shape at a time: start + velocity * time, time held to the duration.
		/// </summary>
		public class Center
		{
			public Vector3 start;
			public Vector3 velocity;
			public float duration;

			public Vector3 Evaluate(float time)
			{
				return start + velocity * Mathf.Clamp(time, 0f, Mathf.Max(duration, 0f));
			}

			/// <summary>
			/// The farthest the centre gets from the origin (flat) up to time.
			/// </summary>
			public float MaxDistance(float time)
			{
				Vector3 a = Evaluate(0f);
				Vector3 b = Evaluate(time);
				return Mathf.Max(new Vector2(a.x, a.z).magnitude, new Vector2(b.x, b.z).magnitude);
			}
		}

		public abstract class Shape
		{
			public Center center = new Center();

			/// <summary>
			/// Whether a body of radius r at local position p (flat, relative to the reference)
			/// touches the shape at time, its size multiplied by scale.
			/// </summary>
			public abstract bool Collide(Vector3 p, float r, float time, float scale);

			public abstract void Draw(Transform reference, float time);

			protected static Vector3 Flat(Vector3 v)
			{
				return new Vector3(v.x, 0f, v.z);
			}

			protected static void DrawCircle(Transform reference, Vector3 c, float radius, Color color)
			{
				const int n = 24;
				Vector3 prev = reference.TransformPoint(c + new Vector3(radius, 0f, 0f));
				for (int i = 1; i <= n; ++i)
				{
					float a = i * Mathf.PI * 2f / n;
					Vector3 next = reference.TransformPoint(c + new Vector3(Mathf.Cos(a) * radius, 0f, Mathf.Sin(a) * radius));
					Debug.DrawLine(prev, next, color);
					prev = next;
				}
			}
		}

		public class Circle : Shape
		{
			public float radius;

			public override bool Collide(Vector3 p, float r, float time, float scale)
			{
				Vector3 d = Flat(p - center.Evaluate(time));
				float reach = radius * scale + r;
				return d.sqrMagnitude <= reach * reach;
			}

			public float ExternalRadius(float time)
			{
				return center.MaxDistance(time) + radius;
			}

			public override void Draw(Transform reference, float time)
			{
				DrawCircle(reference, center.Evaluate(time), radius, Color.red);
			}
		}

		/// <summary>
		/// A pie slice facing the reference's forward axis, angle degrees wide in all.
		/// </summary>
		public class Sector : Circle
		{
			public float angle;

			public override bool Collide(Vector3 p, float r, float time, float scale)
			{
				if (!base.Collide(p, r, time, scale))
				{
					return false;
				}
				Vector3 d = Flat(p - center.Evaluate(time));
				// A body overlapping the apex is always inside.
				if (d.magnitude <= r)
				{
					return true;
				}
				float half = angle * 0.5f;
				float toBody = Vector3.Angle(Vector3.forward, d);
				// The body's radius widens the slice by the angle it covers at its distance.
				float widen = Mathf.Asin(Mathf.Clamp01(r / d.magnitude)) * Mathf.Rad2Deg;
				return toBody <= half + widen;
			}

			public override void Draw(Transform reference, float time)
			{
				Vector3 c = center.Evaluate(time);
				float half = angle * 0.5f * Mathf.Deg2Rad;
				Vector3 l = c + new Vector3(Mathf.Sin(-half), 0f, Mathf.Cos(-half)) * radius;
				Vector3 rr = c + new Vector3(Mathf.Sin(half), 0f, Mathf.Cos(half)) * radius;
				Debug.DrawLine(reference.TransformPoint(c), reference.TransformPoint(l), Color.red);
				Debug.DrawLine(reference.TransformPoint(c), reference.TransformPoint(rr), Color.red);
				Debug.DrawLine(reference.TransformPoint(l), reference.TransformPoint(rr), Color.red);
			}
		}

		/// <summary>
		/// A rectangle width wide (x) and length long (z) around its centre.
		/// </summary>
		public class Rectangle : Shape
		{
			public float width;
			public float length;

			public override bool Collide(Vector3 p, float r, float time, float scale)
			{
				Vector3 d = Flat(p - center.Evaluate(time));
				return Mathf.Abs(d.x) <= width * 0.5f * scale + r && Mathf.Abs(d.z) <= length * 0.5f * scale + r;
			}

			public override void Draw(Transform reference, float time)
			{
				Vector3 c = center.Evaluate(time);
				float w = width * 0.5f, l = length * 0.5f;
				Vector3 a = reference.TransformPoint(c + new Vector3(-w, 0f, -l));
				Vector3 b = reference.TransformPoint(c + new Vector3(w, 0f, -l));
				Vector3 d = reference.TransformPoint(c + new Vector3(w, 0f, l));
				Vector3 e = reference.TransformPoint(c + new Vector3(-w, 0f, l));
				Debug.DrawLine(a, b, Color.red);
				Debug.DrawLine(b, d, Color.red);
				Debug.DrawLine(d, e, Color.red);
				Debug.DrawLine(e, a, Color.red);
			}
		}

		public int id { get; private set; }
		/// <summary>Null for a row whose shape is unknown; such a selector detects nothing.</summary>
		public Shape shape { get; private set; }
		public float duration { get; private set; }
		/// <summary>Seconds between two checks of one detection; negative uses the system's default.</summary>
		public float detectRelex { get; private set; }
		public float speed = 1f;
		/// <summary>The time of the detection in progress, for drawing.</summary>
		public float simulateTimer;

		/// <summary>
		/// A new selector for the selector row id, or null when the row does not exist.
		/// </summary>
		public static Selector Create(int id)
		{
			table.SelectorRecord record = TableManager.Instance.selector_.GetRecord(id);
			if (null == record)
			{
				Debug.LogError(string.Format("selector({0}) doesn't exist", id));
				return null;
			}

			Selector selector = new Selector();
			selector.id = id;
			selector.duration = record.center_duration;
			selector.detectRelex = record.detect_relax;
			selector.shape = CreateShape(record);
			if (null != selector.shape)
			{
				Center c = selector.shape.center;
				if (null != record.center)
				{
					c.start = new Vector3(record.center.x, record.center.y, record.center.z);
				}
				if (null != record.center_velocity)
				{
					c.velocity = new Vector3(record.center_velocity.x, record.center_velocity.y, record.center_velocity.z);
				}
				c.duration = record.center_duration;
			}
			return selector;
		}

		private static float Param(table.SelectorRecord record, int i)
		{
			return i < record.float_param.Count ? record.float_param[i].value : 0f;
		}

		private static Shape CreateShape(table.SelectorRecord record)
		{
			string s = null == record.shape ? string.Empty : record.shape.ToLowerInvariant();
			switch (s)
			{
				case "circle":
					return new Circle { radius = Param(record, 0) };
				case "sector":
					return new Sector { radius = Param(record, 0), angle = Param(record, 1) };
				case "rect":
				case "rectangle":
					return new Rectangle { width = Param(record, 0), length = Param(record, 1) };
				default:
					Debug.LogError(string.Format("selector({0}): unknown shape '{1}'", record.id, record.shape));
					return null;
			}
		}

		/// <summary>
		/// Whether a body of bodyRadius at world position touches the area at time, the area laid
		/// out in reference's space (position and yaw) and sized by scale (0 or less counts as 1).
		/// </summary>
		public bool Collide(float time, Vector3 position, float bodyRadius, Transform reference, float scale)
		{
			if (null == shape || null == reference)
			{
				return false;
			}
			if (scale <= 0f)
			{
				scale = 1f;
			}
			Vector3 local = Quaternion.Inverse(reference.rotation) * (position - reference.position);
			return shape.Collide(local, bodyRadius, time, scale);
		}

		public void OnDrawGizmosSelected(Transform reference, float time)
		{
			if (null != shape && null != reference)
			{
				shape.Draw(reference, time < 0f ? simulateTimer : time);
			}
		}

		public void OnDrawGizmosSelected(Transform reference)
		{
			OnDrawGizmosSelected(reference, simulateTimer);
		}
	}
}
