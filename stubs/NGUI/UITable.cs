// Stand-in for NGUI (the widget library the UI is built on): UITable, which lays its children out in
// rows of a given number of columns, each cell as large as the widgets in it plus padding.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
	public delegate void OnReposition();

	public enum Direction
	{
		Down,
		Up,
	}

	/// <summary>Cells to a row (0 = all in one row).</summary>
	public int columns = 0;
	public Direction direction = Direction.Down;
	public Vector2 padding = Vector2.zero;
	/// <summary>Which point of the whole table sits at its origin.</summary>
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	/// <summary>Where a child sits inside a cell larger than itself.</summary>
	public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
	/// <summary>Inactive children take no cell.</summary>
	public bool hideInactive = true;

	public OnReposition onReposition;

	/// <summary>When set, the table lays itself out on its next update.</summary>
	public bool repositionNow = false;

	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (t != null && (!hideInactive || t.gameObject.activeSelf)) list.Add(t);
		}
		return list;
	}

	protected virtual void Start()
	{
		Reposition();
	}

	protected virtual void Update()
	{
		if (repositionNow) Reposition();
	}

	public virtual void Reposition()
	{
		repositionNow = false;
		RepositionVariableSize(GetChildList());
		if (onReposition != null) onReposition();
	}

	/// <summary>Rows and columns take the size of their largest cell; each child sits in its cell by cellAlignment,
	/// and the whole table is placed about its origin by pivot.</summary>
	protected void RepositionVariableSize(List<Transform> children)
	{
		int n = children.Count;
		if (n == 0) return;
		int cols = columns > 0 ? columns : n;
		int rows = (n + cols - 1) / cols;
		Bounds[] bounds = new Bounds[n];
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[rows];

		for (int i = 0; i < n; ++i)
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(children[i], children[i]);
			Vector3 scale = children[i].localScale;
			b.min = Vector3.Scale(b.min, scale);
			b.max = Vector3.Scale(b.max, scale);
			bounds[i] = b;
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], b.size.x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], b.size.y);
		}

		float totalWidth = 0f, totalHeight = 0f;
		for (int c = 0; c < cols; ++c) totalWidth += colWidth[c] + padding.x * 2f;
		for (int r = 0; r < rows; ++r) totalHeight += rowHeight[r] + padding.y * 2f;

		// The table's own rectangle runs from (0, 0) right and down (Down) or up (Up); pivot moves that point.
		Vector2 po = NGUIMath.GetPivotOffset(pivot);
		float shiftX = -po.x * totalWidth;
		float shiftY = direction == Direction.Down ? (1f - po.y) * totalHeight : -po.y * totalHeight;
		Vector2 ca = NGUIMath.GetPivotOffset(cellAlignment);

		float y = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float x = 0f;
			for (int c = 0; c < cols; ++c)
			{
				int i = r * cols + c;
				if (i >= n) break;
				Bounds b = bounds[i];
				float cellLeft = x + padding.x;
				float cellBottom = direction == Direction.Down ? y - padding.y - rowHeight[r] : y + padding.y;
				Vector3 pos = children[i].localPosition;
				pos.x = cellLeft + (colWidth[c] - b.size.x) * ca.x - b.min.x + shiftX;
				pos.y = cellBottom + (rowHeight[r] - b.size.y) * ca.y - b.min.y + shiftY;
				children[i].localPosition = pos;
				x += colWidth[c] + padding.x * 2f;
			}
			y += direction == Direction.Down ? -(rowHeight[r] + padding.y * 2f) : rowHeight[r] + padding.y * 2f;
		}
	}
}
