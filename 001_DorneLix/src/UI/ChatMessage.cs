/*
 * Holds one chat entry. `Set` stores the name and text, writes an NGUI label with the name in
 * `nameColor` (optionally underlined), and places the entry at the given y. `lines` estimates how
 * many rows the entry wraps to.
 */
using System;
using UnityEngine;
namespace DorneLix.UI
{
	public class ChatMessage : MonoBehaviour
	{
		public const int width = 270;
		public const int height = 27;
		public int wordsPerLine = 11;
		public Color nameColor;
		public bool underline;
		
		private string mName;
		private string mText;
		[NonSerialized]
		public Transform xform;
		[NonSerialized]
		public UILabel label;
				
		public int lines
		{			
			get {
				// Example: a 5-character name and 16-character text with `wordsPerLine` 11 give
				// (5+16+1)/12 + 1 = 2 lines.
				return (this.mName.Length + this.mText.Length + 1) / (wordsPerLine + 1) + 1;
			}
		}		
		public void Set(string playerName, string text, float height)
		{
			this.mName = playerName;
			this.mText = text;
			string nameColorHex = nameColor.ToHex();
			if (underline) {
				this.label.text = string.Format("[u][{0}]{1}:[-][/u] {2}", nameColorHex, playerName, text);
			} else {
				this.label.text = string.Format("[{0}]{1}:[-] {2}", nameColorHex, playerName, text);	
			}
			xform.localPosition = new Vector3(0, height, 0);
		}

	}
}
