using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	/// <summary>
	/// The slots where a team's units stand, laid out around this transform: in a line across it,
	/// in a rectangle of two columns, or in a trapezoid (a front row on the upper base, a back row
	/// on the lower base, height apart). Positions gives the world position of each of count slots;
	/// NONE puts them all on the transform.
	/// </summary>
	public class Formation : MonoBehaviour
	{
		public swc.Formation.Shape shape = swc.Formation.Shape.LINE;
		public int count = 4;
		public float lineSpacing = 1.5f;
		public float rectangleXSpacing = 1.5f;
		public float rectangleYSpacing = 1.5f;
		public float trapezoidUBase = 1.5f;
		public float trapezoidLBase = 3f;
		public float trapezoidHeight = 1.5f;

		/// <summary>
		/// Slot positions in world space; always at least one.
		/// </summary>
		public Vector3[] Positions()
		{
			int n = Mathf.Max(1, count);
			Vector3[] local = new Vector3[n];
			switch (shape)
			{
				case swc.Formation.Shape.LINE:
					for (int i = 0; i < n; ++i)
					{
						local[i] = new Vector3((i - (n - 1) * 0.5f) * lineSpacing, 0f, 0f);
					}
					break;
				case swc.Formation.Shape.RECTANGLE:
				{
					int rows = (n + 1) / 2;
					for (int i = 0; i < n; ++i)
					{
						int row = i / 2, col = i % 2;
						local[i] = new Vector3((col - 0.5f) * rectangleXSpacing, 0f, ((rows - 1) * 0.5f - row) * rectangleYSpacing);
					}
					break;
				}
				case swc.Formation.Shape.TRAPEZOID:
				{
					int front = n / 2;
					int back = n - front;
					for (int i = 0; i < n; ++i)
					{
						bool isFront = i < front;
						int k = isFront ? front : back;
						int j = isFront ? i : i - front;
						float width = isFront ? trapezoidUBase : trapezoidLBase;
						float x = k <= 1 ? 0f : (j / (float)(k - 1) - 0.5f) * width;
						local[i] = new Vector3(x, 0f, isFront ? trapezoidHeight * 0.5f : -trapezoidHeight * 0.5f);
					}
					break;
				}
				default:
					break;
			}

			Vector3[] world = new Vector3[n];
			for (int i = 0; i < n; ++i)
			{
				world[i] = transform.TransformPoint(local[i]);
			}
			return world;
		}

		public swc.Formation Serialize()
		{
			return new swc.Formation {
				shape = shape,
				line_spacing = lineSpacing,
				rectangle_x_spacing = rectangleXSpacing,
				rectangle_y_spacing = rectangleYSpacing,
				trapezoid_u_base = trapezoidUBase,
				trapezoid_l_base = trapezoidLBase,
				trapezoid_height = trapezoidHeight,
			};
		}

		/// <summary>
		/// Fields the message leaves out keep their values.
		/// </summary>
		public void Deserialize(swc.Formation data)
		{
			if (null == data)
			{
				return;
			}
			if (data.shapeSpecified) shape = data.shape;
			if (data.line_spacingSpecified) lineSpacing = data.line_spacing;
			if (data.rectangle_x_spacingSpecified) rectangleXSpacing = data.rectangle_x_spacing;
			if (data.rectangle_y_spacingSpecified) rectangleYSpacing = data.rectangle_y_spacing;
			if (data.trapezoid_u_baseSpecified) trapezoidUBase = data.trapezoid_u_base;
			if (data.trapezoid_l_baseSpecified) trapezoidLBase = data.trapezoid_l_base;
			if (data.trapezoid_heightSpecified) trapezoidHeight = data.trapezoid_height;
		}
	}
}
