// Stand-in for NGUI (the widget library the UI is built on): NGUIText, the text measuring and wrapping
// helper driven by static settings. Measures with a simple font model (a wide glyph is one em, any other
// half an em); draws nothing.
using System.Text;
using UnityEngine;

public static class NGUIText
{
	public enum Alignment
	{
		Automatic,
		Left,
		Center,
		Right,
		Justified,
	}

	public static Font dynamicFont;
	public static int fontSize = 16;
	public static int finalSize = 16;
	public static float finalLineHeight = 16f;
	public static float spacingX = 0f;
	public static float spacingY = 0f;
	public static int maxLines = 0;
	public static int regionWidth = 1000000;
	public static int regionHeight = 1000000;
	public static Alignment alignment = Alignment.Left;

	/// <summary>Advance of one glyph at the current size.</summary>
	public static float GetGlyphWidth(char ch)
	{
		if (ch == '\n') return 0f;
		bool wide = ch >= 0x2E80 && !(ch >= 0xFF61 && ch <= 0xFFDC);
		return wide ? finalSize : finalSize * 0.5f;
	}

	/// <summary>Length of the markup tag starting at index i ([ff0000], [-], [b], [url=…], …), or 0 when none starts there.</summary>
	public static int ParseSymbol(string text, int i)
	{
		if (text[i] != '[') return 0;
		int close = text.IndexOf(']', i + 1);
		if (close < 0) return 0;
		string tag = text.Substring(i + 1, close - i - 1);
		switch (tag)
		{
			case "-": case "b": case "/b": case "i": case "/i": case "u": case "/u": case "s": case "/s":
			case "sub": case "/sub": case "sup": case "/sup": case "c": case "/c": case "/url":
				return close - i + 1;
		}
		if (tag.StartsWith("url=")) return close - i + 1;
		if (tag.Length == 6 || tag.Length == 8)
		{
			for (int k = 0; k < tag.Length; ++k)
				if (!System.Uri.IsHexDigit(tag[k])) return 0;
			return close - i + 1;
		}
		return 0;
	}

	/// <summary>The text with its markup tags removed.</summary>
	public static string StripSymbols(string text)
	{
		if (text == null) return null;
		StringBuilder sb = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length; )
		{
			int n = ParseSymbol(text, i);
			if (n > 0) { i += n; continue; }
			sb.Append(text[i]);
			++i;
		}
		return sb.ToString();
	}

	/// <summary>Width and height of the text printed with the current settings (markup not counted).</summary>
	public static Vector2 CalculatePrintedSize(string text)
	{
		if (string.IsNullOrEmpty(text)) return Vector2.zero;
		float maxX = 0f, x = 0f;
		int lines = 1;
		bool lineHasGlyph = false;
		for (int i = 0; i < text.Length; )
		{
			int n = ParseSymbol(text, i);
			if (n > 0) { i += n; continue; }
			char ch = text[i++];
			if (ch == '\n')
			{
				if (x > maxX) maxX = x;
				x = 0f;
				lineHasGlyph = false;
				++lines;
				continue;
			}
			if (lineHasGlyph) x += spacingX;
			x += GetGlyphWidth(ch);
			lineHasGlyph = true;
		}
		if (x > maxX) maxX = x;
		return new Vector2(maxX, lines * (finalLineHeight + spacingY) - spacingY);
	}

	/// <summary>Breaks the text into lines no wider than regionWidth, at most maxLines lines (0 = no limit) that fit in
	/// regionHeight. Returns false when the text had to be cut.</summary>
	public static bool WrapText(string text, out string finalText)
	{
		if (string.IsNullOrEmpty(text)) { finalText = ""; return true; }
		float lineHeight = finalLineHeight + spacingY;
		int lineLimit = maxLines > 0 ? maxLines : int.MaxValue;
		if (lineHeight > 0f)
		{
			int byHeight = Mathf.FloorToInt((regionHeight + spacingY) / lineHeight);
			if (byHeight < lineLimit) lineLimit = Mathf.Max(1, byHeight);
		}

		StringBuilder sb = new StringBuilder(text.Length + 8);
		int lines = 1;
		float x = 0f;
		bool lineHasGlyph = false;
		int lastSpace = -1;          // index in sb of the last space on this line
		float widthAtSpace = 0f;
		for (int i = 0; i < text.Length; )
		{
			int n = ParseSymbol(text, i);
			if (n > 0) { sb.Append(text, i, n); i += n; continue; }
			char ch = text[i];
			if (ch == '\n')
			{
				if (lines >= lineLimit) { finalText = sb.ToString(); return false; }
				sb.Append('\n');
				++lines; x = 0f; lineHasGlyph = false; lastSpace = -1;
				++i;
				continue;
			}
			float w = GetGlyphWidth(ch) + (lineHasGlyph ? spacingX : 0f);
			if (lineHasGlyph && x + w > regionWidth)
			{
				if (lines >= lineLimit) { finalText = sb.ToString(); return false; }
				if (ch == ' ') { sb.Append('\n'); ++i; }
				else if (lastSpace >= 0 && ch < 0x2E80)
				{
					// Break at the last space so the word moves to the next line whole.
					sb[lastSpace] = '\n';
					x -= widthAtSpace;
					lineHasGlyph = x > 0f;
					++lines; lastSpace = -1;
					continue;
				}
				else sb.Append('\n');
				++lines; x = 0f; lineHasGlyph = false; lastSpace = -1;
				continue;
			}
			if (ch == ' ') { lastSpace = sb.Length; widthAtSpace = x + w; }
			sb.Append(ch);
			x += w;
			lineHasGlyph = true;
			++i;
		}
		finalText = sb.ToString();
		return true;
	}
}
