// Stand-in for NGUI (the widget library the UI is built on): UILabel, a text widget. Keeps the text,
// font, size, effect and alignment the code sets, sizes itself by its overflow rule with NGUIText's
// measuring, and finds [url=…] links under a point. Draws nothing.
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
		Outline8,
	}

	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight,
	}

	[SerializeField] protected Font mTrueTypeFont;
	[SerializeField] protected string mText = "";
	[SerializeField] protected int mFontSize = 16;
	[SerializeField] protected Effect mEffectStyle = Effect.None;
	[SerializeField] protected Color mEffectColor = Color.black;
	[SerializeField] protected NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
	[SerializeField] protected Overflow mOverflow = Overflow.ShrinkContent;
	[SerializeField] protected int mSpacingX = 0;
	[SerializeField] protected int mSpacingY = 0;
	[SerializeField] protected int mMaxLineCount = 0;
	[SerializeField] protected bool mApplyGradient = false;

	/// <summary>The text after wrapping to the label's width.</summary>
	protected string mProcessedText = "";

	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText == value) return;
			mText = value;
			ProcessText();
		}
	}

	public Font trueTypeFont
	{
		get { return mTrueTypeFont; }
		set { if (mTrueTypeFont != value) { mTrueTypeFont = value; ProcessText(); } }
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { value = Mathf.Clamp(value, 0, 256); if (mFontSize != value) { mFontSize = value; ProcessText(); } }
	}

	public Effect effectStyle
	{
		get { return mEffectStyle; }
		set { mEffectStyle = value; }
	}

	public Color effectColor
	{
		get { return mEffectColor; }
		set { mEffectColor = value; }
	}

	public NGUIText.Alignment alignment
	{
		get { return mAlignment; }
		set { mAlignment = value; }
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set { if (mOverflow != value) { mOverflow = value; ProcessText(); } }
	}

	public int spacingX
	{
		get { return mSpacingX; }
		set { if (mSpacingX != value) { mSpacingX = value; ProcessText(); } }
	}

	public int spacingY
	{
		get { return mSpacingY; }
		set { if (mSpacingY != value) { mSpacingY = value; ProcessText(); } }
	}

	/// <summary>Line spacing as the label uses it (whole pixels at the label's size).</summary>
	public float effectiveSpacingY { get { return mSpacingY; } }

	public bool applyGradient
	{
		get { return mApplyGradient; }
		set { mApplyGradient = value; }
	}

	/// <summary>Sets NGUIText's static settings to this label's.</summary>
	public void UpdateNGUIText()
	{
		NGUIText.fontSize = mFontSize;
		NGUIText.finalSize = mFontSize;
		NGUIText.finalLineHeight = mFontSize;
		NGUIText.dynamicFont = mTrueTypeFont;
		NGUIText.spacingX = mSpacingX;
		NGUIText.spacingY = mSpacingY;
		NGUIText.maxLines = mMaxLineCount;
		NGUIText.alignment = mAlignment == NGUIText.Alignment.Automatic ? AlignmentFromPivot() : mAlignment;
		bool freeWidth = mOverflow == Overflow.ResizeFreely;
		bool freeHeight = freeWidth || mOverflow == Overflow.ResizeHeight;
		NGUIText.regionWidth = freeWidth ? 1000000 : mWidth;
		NGUIText.regionHeight = freeHeight ? 1000000 : mHeight;
	}

	NGUIText.Alignment AlignmentFromPivot()
	{
		switch (mPivot)
		{
			case Pivot.Left: case Pivot.TopLeft: case Pivot.BottomLeft: return NGUIText.Alignment.Left;
			case Pivot.Right: case Pivot.TopRight: case Pivot.BottomRight: return NGUIText.Alignment.Right;
			default: return NGUIText.Alignment.Center;
		}
	}

	/// <summary>Wraps the text to the rectangle and, for the resizing overflow rules, sizes the rectangle to the text.</summary>
	public void ProcessText()
	{
		UpdateNGUIText();
		string wrapped;
		NGUIText.WrapText(mText, out wrapped);
		mProcessedText = wrapped;
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight)
		{
			Vector2 size = NGUIText.CalculatePrintedSize(mProcessedText);
			int w = mOverflow == Overflow.ResizeFreely ? Mathf.Max(Mathf.RoundToInt(size.x), 2) : mWidth;
			int h = Mathf.Max(Mathf.RoundToInt(size.y), 2);
			SetDimensions(w, h);
		}
	}

	/// <summary>The index into processedText of the visible character at the given local position, or -1.</summary>
	public int GetCharacterIndexAtLocalPosition(Vector2 localPos)
	{
		UpdateNGUIText();
		string[] lines = mProcessedText.Split('\n');
		Vector3[] c = localCorners;
		float lineHeight = NGUIText.finalLineHeight + NGUIText.spacingY;
		int line = Mathf.FloorToInt((c[1].y - localPos.y) / lineHeight);
		if (line < 0 || line >= lines.Length) return -1;

		int start = 0;
		for (int i = 0; i < line; ++i) start += lines[i].Length + 1;
		string s = lines[line];
		float lineWidth = NGUIText.CalculatePrintedSize(s).x;
		float x = c[0].x;
		if (NGUIText.alignment == NGUIText.Alignment.Center) x += (mWidth - lineWidth) * 0.5f;
		else if (NGUIText.alignment == NGUIText.Alignment.Right) x += mWidth - lineWidth;

		bool first = true;
		for (int i = 0; i < s.Length; )
		{
			int n = NGUIText.ParseSymbol(s, i);
			if (n > 0) { i += n; continue; }
			float w = NGUIText.GetGlyphWidth(s[i]) + (first ? 0f : NGUIText.spacingX);
			if (localPos.x >= x && localPos.x < x + w) return start + i;
			x += w;
			first = false;
			++i;
		}
		return -1;
	}

	/// <summary>The target of the [url=…] link under the given world position, or null.</summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		Vector3 local = cachedTransform.InverseTransformPoint(worldPos);
		int index = GetCharacterIndexAtLocalPosition(local);
		if (index < 0) return null;
		string s = mProcessedText;
		int open = s.LastIndexOf("[url=", index, System.StringComparison.Ordinal);
		if (open < 0) return null;
		int close = s.LastIndexOf("[/url]", index, System.StringComparison.Ordinal);
		if (close > open) return null;
		int end = s.IndexOf(']', open);
		if (end < 0 || end >= index) return null;
		return s.Substring(open + 5, end - open - 5);
	}
}
