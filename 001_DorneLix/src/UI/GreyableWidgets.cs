/*
 * Switches listed NGUI sprites, texture points and labels between their normal look and a greyed
 * look. Setting grey to true saves current sprite colours, label colours and outline colours by
 * list index, then overwrites them. Setting it to false restores the saved values. Only an actual
 * change of value does anything.
 */
using UnityEngine;
using System.Collections.Generic;
namespace DorneLix.UI
{
	// 控制灰色字体
	public class GreyableWidgets : MonoBehaviour {
		public List<UISprite> sprites = new List<UISprite>();
		public List<TexturePoint> tps = new List<TexturePoint>();
		public List<UILabel> labels = new List<UILabel>();

		public bool grey{
			get{ return mGrey; }
			set{
				if( mGrey != value ) {
					for( int i = 0; i < sprites.Count; i++ ) {
						SetSpriteGrey( i, value );
					}

					for( int i = 0; i < tps.Count; i++ ) {
						SetTPGrey( i, value );
					}

					for( int i = 0; i < labels.Count; i++ ) {
						SetLabelGrey( i, value );
					}

					mGrey = value;
				}
			}
		}

		private bool mGrey = false;

		private List<Color> mSpriteColors = new List<Color>();
		private List<Color> mLabelColors = new List<Color>();
		private List<Color> mOutlineColors = new List<Color>();

		private void SetSpriteGrey( int i, bool value )
		{
			var sp = sprites[i];
			if( value ) {
				// The saved list grows to match the index the first time a widget is greyed; later
				// greyings overwrite that slot.
				if( i >= mSpriteColors.Count ) {
					mSpriteColors.Add( sp.color );
				} else {
					mSpriteColors[i] = sp.color;
				}
			}

			sp.color = value ? Color.black : mSpriteColors[i];
		}

		private void SetTPGrey( int i, bool value )
		{
			// Texture colours are not saved, so ungreying always sets white.
			tps[i].color = value ? Color.black: Color.white;
		}

		private void SetLabelGrey( int i, bool value )
		{
			var lb = labels[i];
			if( value ) {
				if( i >= mLabelColors.Count ) {
					mLabelColors.Add( lb.color );
					mOutlineColors.Add( lb.effectColor );
				} else {
					mLabelColors[i] = lb.color;
					mOutlineColors[i] = lb.effectColor;
				}
			}

			// A greyed label gets white text with a black outline.
			lb.color = value ? Color.white : mLabelColors[i];
			lb.effectColor = value ? Color.black : mOutlineColors[i];
		}
	}
}
