using System;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Animates one rival portrait on selection: each frame its scale eases toward selectedScale or
	/// 1 and its alpha toward 1 or unselectedAlpha. Its depth is one above the base depth while
	/// selected.
	/// </summary>
	public class ArenaRivalItem : MonoBehaviour, IDisposable
	{
		public UITexture texture;
		public float selectedScale;
		public float unselectedAlpha;
		public float lerpSpeed;

		[NonSerialized]
		public UIDragScrollView dragScrollview;

		[NonSerialized]
		public bool selected;

		private Transform xform;
		private int mRtDepth;

		public void Dispose()
		{
			texture.mainTexture = null;
        }

		void Awake()
		{
			xform = texture.transform;
			// Caches the starting depth so deselection returns exactly to it instead of climbing
			// each frame.
			mRtDepth = texture.depth;
			dragScrollview = this.gameObject.RequireComponent<UIDragScrollView>();
		}

		void Update()
		{
			var s = selected ? selectedScale : 1f;
			var i = new Vector3(s, s, s);
			var alpha = selected ? 1 : unselectedAlpha;
			texture.depth = selected ? mRtDepth + 1 : mRtDepth;
			// The step is lerpSpeed times the frame time, so a speed of 10 at 0.016 s closes 16%
			// of the remaining gap per frame.
			xform.localScale = Vector3.Lerp(xform.localScale, i, lerpSpeed * Time.deltaTime);
			texture.alpha = Mathf.Lerp(texture.alpha, alpha, lerpSpeed * Time.deltaTime);
		}
	}
}
