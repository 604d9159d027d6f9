using System;

namespace DorneLix.UI
{
	/// <summary>
	/// Marks a panel class with its prefab path (under the UI resources) and, with fixedLayer, a
	/// UILayer the panel always sits in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class UIAttribute : Attribute
	{
		public readonly string path;
		public int fixedLayer = -1;

		public UIAttribute(string path)
		{
			this.path = path;
		}
	}

	/// <summary>
	/// Layers a panel can be pinned to through UIAttribute.fixedLayer.
	/// </summary>
	public enum UILayer
	{
		TopMost,
	}
}
