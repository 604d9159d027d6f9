/*
 * Stacks the active children that carry a UIWidget downward from y 0 in child order, each placed
 * by its pivot offset and moved down by its measured bounds height plus spacing. Inactive children
 * and ones without a widget are skipped and take no room.
 */
using UnityEngine;

namespace DorneLix.UI
{
		public class VGrid : MonoBehaviour
		{
				//------------------------------------------------------------------------
				public float spacing;

				//------------------------------------------------------------------------
				[ContextMenu("Reposition")]
				public void Reposition ()
				{
						float y = 0;
						for (int i = 0, c = this.transform.childCount; i < c; ++i) {
								Transform t = this.transform.GetChild (i);
								if (t.gameObject.activeSelf) {
										UIWidget widget = t.GetComponent<UIWidget> ();
										if (null != widget) {
												Vector2 pivot_offset = widget.pivotOffset;
												// The pivot term puts each widget's top edge at y,
												// whatever its pivot.
												t.localPosition = new Vector3 (pivot_offset.x * widget.width, y - (1f - pivot_offset.y) * widget.height, 0);
												
												Bounds bound = NGUIMath.CalculateRelativeWidgetBounds (t);
												y -= bound.max.y - bound.min.y + spacing;
										}
								}
						}
				}
		}
}
