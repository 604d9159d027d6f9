// Stand-in for NGUI (the widget library the UI is built on): UIGrid, which lays its children out in
// cells of a fixed size, row by row (or column by column), maxPerLine to a line.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public delegate void OnReposition();

	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	/// <summary>Cells to a line (0 = one line).</summary>
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	/// <summary>Inactive children take no cell.</summary>
	public bool hideInactive = true;

	/// <summary>Called after each layout.</summary>
	public OnReposition onReposition;

	/// <summary>When set, the grid lays itself out on its next update.</summary>
	public bool repositionNow = false;


	/// <summary>The children that take a cell, in layout order.</summary>
	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
		}
		return list;
	}

	/// <summary>The child in the given cell.</summary>
	public Transform GetChild(int index)
	{
		List<Transform> list = GetChildList();
		return index < list.Count ? list[index] : null;
	}

	/// <summary>Takes the child off the grid and lays the rest out again.</summary>
	public bool RemoveChild(Transform t)
	{
		List<Transform> list = GetChildList();
		if (!list.Remove(t)) return false;
		t.parent = null;
		ResetPosition(list);
		return true;
	}

	protected virtual void Start()
	{
		Reposition();
	}

	protected virtual void Update()
	{
		if (repositionNow) Reposition();
	}

	/// <summary>Lays the children out now.</summary>
	public virtual void Reposition()
	{
		repositionNow = false;
		ResetPosition(GetChildList());
		if (onReposition != null) onReposition();
	}

	/// <summary>Puts each child in its cell: x to the right, y downward from the grid's origin.</summary>
	protected void ResetPosition(List<Transform> list)
	{
		int x = 0, y = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			float depth = t.localPosition.z;
			Vector3 pos = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, depth)
				: new Vector3(cellWidth * y, -cellHeight * x, depth);
			t.localPosition = pos;
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}
