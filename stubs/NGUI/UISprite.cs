// Stand-in for NGUI (the widget library the UI is built on): UISprite, a widget showing a named sprite
// of an atlas. Keeps the sprite name and atlas; draws nothing.
using UnityEngine;

public class UISprite : UIBasicSprite
{
	[SerializeField] protected UIAtlas mAtlas;
	[SerializeField] protected string mSpriteName;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value; }
	}

	/// <summary>Takes the sprite's own size from the atlas, then snaps to whole pixels.</summary>
	public override void MakePixelPerfect()
	{
		UISpriteData sp = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
		if (sp != null && sp.width > 0 && sp.height > 0) SetDimensions(sp.width, sp.height);
		base.MakePixelPerfect();
	}
}
