/*
 * Keeps a pooled list of tip widgets laid out in a grid that fade in and out. Add takes a widget
 * from the cache, or instantiates one, parents it under the grid and returns it. Update counts
 * down each active widget's duration, fades live widgets in and disposing ones out, and moves
 * fully faded ones back to the cache under this transform. Remove only marks a widget as
 * disposing, so its fade-out and recycling still happen in Update.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI.Battle
{
	public class BattleTips : MonoBehaviour
	{
		/// <summary>
		/// Pool entry: disposing makes Update fade the widget out and recycle it; duration is the
		/// remaining lifetime in seconds.
		/// </summary>
		class Widget
		{
			public UIWidget widget;
			public float duration;
			public bool disposing;

			public void Init(float duration)
			{
				this.duration = duration;
				disposing = false;
			}
		}

		public UIWidget widgetPrefab;
		public UIGrid grid;
		public float fadeSpeed = 15.0f;
		public int initialCount = 3;

		List<Widget> mWidgetCache = new List<Widget>();
		List<Widget> mActiveWidgets = new List<Widget>();

		/// <summary>
		/// A duration of zero or less, such as the default −1, means the timer never expires the
		/// widget, and it stays until Remove is called.
		/// </summary>
		public UIWidget Add(float duration = -1.0f)
		{
			Widget widget;
			if (mWidgetCache.Count == 0)
			{
				widget = InstantiateWidget();
			}
			else
			{
				// Taking from the end of the cache means RemoveAt shifts no other entries.
				widget = mWidgetCache[mWidgetCache.Count - 1];
				mWidgetCache.RemoveAt(mWidgetCache.Count - 1);
			}

			widget.Init(duration);
			mActiveWidgets.Add(widget);

			widget.widget.transform.parent = grid.transform;
			widget.widget.transform.Reset();

			// 渲染
			grid.enabled = true;

			return widget.widget;
		}

		/// <summary>
		/// On success the caller's reference is cleared, since the widget will be recycled after it
		/// fades; false means it was not active.
		/// </summary>
		public bool Remove(ref UIWidget widget)
		{
			for (int i = 0; i < mActiveWidgets.Count; ++i)
			{
				if (mActiveWidgets[i].widget == widget)
				{
					mActiveWidgets[i].disposing = true;
					widget = null;
					return true;
				}
			}

			return false;
		}

		void Awake()
		{
			// Widgets are pre-created here so the first initialCount tips need no instantiation.
			for (int i = 0; i < initialCount; ++i)
			{
				mWidgetCache.Add(InstantiateWidget());
			}
		}

		void Update()
		{
			// 检查回收
			for (int i = 0; i < mActiveWidgets.Count; ++i)
			{
				Widget widget = mActiveWidgets[i];
				// Counts down only positive durations and marks the widget disposing on the frame
				// it reaches zero.
				if (widget.duration > 0.0f && (widget.duration -= Time.deltaTime) <= 0.0f)
				{
					widget.disposing = true;
				}
			}

			// 渐变显示效果
			for (int i = mActiveWidgets.Count - 1; i >= 0; --i)
			{
				// The loop runs backwards so RemoveAt can drop a finished widget without skipping
				// the next one.
				Widget widget = mActiveWidgets[i];
				if (widget.disposing)
				{
					if (LerpAlpha(widget.widget, false))
					{
						mActiveWidgets.RemoveAt(i);
						mWidgetCache.Add(widget);
						widget.widget.transform.parent = this.transform;
					}
				}
				else
				{
					LerpAlpha(widget.widget, true);
				}
			}
		}

		Widget InstantiateWidget()
		{
			// A new widget starts active but transparent under this transform, so it fades in once
			// Add places it in the grid.
			GameObject gameObject = (GameObject)Instantiate(widgetPrefab.gameObject);
			gameObject.transform.parent = this.transform;
			gameObject.transform.Reset();
			gameObject.SetActive(true);
			
			Widget widget = new Widget();
			widget.widget = gameObject.GetComponent<UIWidget>();
			widget.widget.alpha = 0.0f;
			
			return widget;
		}

		bool LerpAlpha(UIWidget widget, bool visible)
		{
			float targetAlpha = visible ? 1.0f : 0.0f;
			float currentAlpha = widget.alpha;
			// The widget counts as arrived within 0.01 of the target, and the last step snaps to
			// the exact value, so a recycled widget ends at alpha 0; at fadeSpeed 15 and 60 fps
			// each frame closes 25% of the gap.
			bool arrived = (Mathf.Abs(currentAlpha - targetAlpha) < 0.01f);
			if (!arrived)
			{
				currentAlpha = Mathf.Lerp(currentAlpha, targetAlpha, Time.deltaTime * fadeSpeed);
				arrived = (Mathf.Abs(currentAlpha - targetAlpha) < 0.01f);
				if (arrived)
				{
					currentAlpha = targetAlpha;
				}
				widget.alpha = currentAlpha;
			}

			return arrived;
		}

		[ContextMenu("TestAdd")]
		private void TestAdd()
		{
			Add(6.0f);
		}

		[ContextMenu("TestRemove")]
		private void TestRemove()
		{
			if (mActiveWidgets.Count > 0)
			{
				UIWidget widget = mActiveWidgets[0].widget;
				Remove(ref widget);
			}
		}
	}
}
