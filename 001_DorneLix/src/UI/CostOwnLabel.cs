/*
 * Shows an "own/cost" pair in the UILabel on the same GameObject, using NGUI colour tags. Setting
 * either CostNum or OwnNum rebuilds the text, and the owned amount turns e7402a while it is below
 * the cost.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.UI
{
	public class CostOwnLabel : MonoBehaviour {
		public string default_color = "ffffff";
		int cost;
		int own;
		UILabel label{ get { return this.GetComponent<UILabel>(); } }
		public int CostNum{ set{ cost = value; UpdateColor(); } }
		public int OwnNum{ set{ own = value; UpdateColor(); } }

		void UpdateColor()
		{
			if( label != null ) {
				// For example, with cost 10 and own below 10, this produces
				// "[e7402a]<own>[-][ffffff]/10[-]". The owned value goes through
				// FormatClipValueString, while the cost is printed as a plain number.
				label.text = new StringBuilder( 32 ).Append( "[" )
					.Append( own >= cost ? default_color : "e7402a" ).Append( "]" )
					.Append( UICommon.FormatClipValueString( own ) ).Append( "[-]" )
					.Append( "[" ).Append( default_color ).Append( "]" )
					.Append( "/" ).Append( cost ).Append( "[-]" ).ToString();
			}
		}
	}
}
