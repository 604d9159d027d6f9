namespace DorneLix.UI
{
	/// <summary>
	/// Render layers the battle code looks up by name: Unity's built-in transparent-effects layer
	/// and the layer of the camera that draws UI textures. Game layers are in DorneLix.Layers.
	/// </summary>
	public enum Layer
	{
		Default = 0,
		Transparent = 1,
		IgnoreRaycast = 2,
		NGUI = 8,
		UITexture = 22,
	}
}
