// Stand-in for the HUDText add-on of NGUI (the widget library the UI is built on): floating numbers. Each
// entry is a label that drifts along its direction by its offset curve, grows by its scale curve, shakes
// while vibrating and takes its colour from its gradient, frame by frame, and is removed when its curves
// end. Draws nothing.
using System.Collections.Generic;
using UnityEngine;

public class HUDText : MonoBehaviour
{
	/// <summary>How an entry moves and looks.</summary>
	public class Param
	{
		public int fontSize = 20;
		/// <summary>Start position, in the HUD's space.</summary>
		public Vector2 position;
		/// <summary>Direction the entry drifts in.</summary>
		public Vector2 direction;
		/// <summary>Distance drifted over time.</summary>
		public AnimationCurve offsetCurve;
		/// <summary>Scale over time.</summary>
		public AnimationCurve scaleCurve;
		public bool vibration;
		public float vibAmplitude;
		public float vibSpeed;
		public float vibTime;
		public UILabel.Effect effect = UILabel.Effect.None;
		public Color effectColor = Color.black;
		/// <summary>Colour over the entry's life.</summary>
		public Gradient gradient;
	}

	/// <summary>One floating number.</summary>
	public class Entry
	{
		public UILabel label;
		public Param param = new Param();
		public float time;
		public Vector2 drift;

		/// <summary>Shows the number with its prefix and starts the entry moving; driftForce scales the drift along the
		/// direction.</summary>
		public void Setup(string prefix, int value, float driftForce)
		{
			label.text = (prefix ?? "") + value;
			label.fontSize = param.fontSize;
			label.effectStyle = param.effect;
			label.effectColor = param.effectColor;
			label.overflowMethod = UILabel.Overflow.ResizeFreely;
			Vector2 dir = param.direction.sqrMagnitude > 0f ? param.direction.normalized : Vector2.up;
			drift = dir * driftForce;
			time = 0f;
			label.cachedTransform.localPosition = new Vector3(param.position.x, param.position.y, 0f);
		}

		/// <summary>Seconds the entry lives: the end of its longer curve.</summary>
		public float duration
		{
			get { return Mathf.Max(EndTime(param.offsetCurve), EndTime(param.scaleCurve)); }
		}

		static float EndTime(AnimationCurve c)
		{
			if (c == null) return 0f;
			Keyframe[] keys = c.keys;
			return keys.Length > 0 ? keys[keys.Length - 1].time : 0f;
		}
	}

	/// <summary>Extra drift speed along each entry's direction.</summary>
	public float driftForce = 0f;

	List<Entry> mList = new List<Entry>();

	/// <summary>A new entry with its own label under this object; set its param, then call Setup.</summary>
	public Entry Add()
	{
		GameObject go = NGUITools.AddChild(gameObject);
		go.name = "HUDText " + mList.Count;
		Entry ent = new Entry();
		ent.label = go.AddComponent<UILabel>();
		mList.Add(ent);
		return ent;
	}

	/// <summary>Removes every entry.</summary>
	public void Clear()
	{
		for (int i = 0; i < mList.Count; ++i)
			if (mList[i].label != null) NGUITools.Destroy(mList[i].label.gameObject);
		mList.Clear();
	}

	protected virtual void Update()
	{
		float delta = Time.deltaTime;
		for (int i = mList.Count - 1; i >= 0; --i)
		{
			Entry ent = mList[i];
			if (ent.label == null) { mList.RemoveAt(i); continue; }
			ent.time += delta;
			Param p = ent.param;
			float life = ent.duration;
			if (ent.time > life)
			{
				NGUITools.Destroy(ent.label.gameObject);
				mList.RemoveAt(i);
				continue;
			}

			Vector2 dir = p.direction.sqrMagnitude > 0f ? p.direction.normalized : Vector2.up;
			float offset = p.offsetCurve != null ? p.offsetCurve.Evaluate(ent.time) : 0f;
			Vector2 pos = p.position + dir * offset + ent.drift * ent.time;
			if (p.vibration && ent.time < p.vibTime)
				pos.x += Mathf.Sin(ent.time * p.vibSpeed) * p.vibAmplitude;
			ent.label.cachedTransform.localPosition = new Vector3(pos.x, pos.y, 0f);

			float scale = p.scaleCurve != null ? p.scaleCurve.Evaluate(ent.time) : 1f;
			ent.label.cachedTransform.localScale = new Vector3(scale, scale, 1f);

			if (p.gradient != null) ent.label.color = p.gradient.Evaluate(life > 0f ? ent.time / life : 1f);

		}
	}
}
