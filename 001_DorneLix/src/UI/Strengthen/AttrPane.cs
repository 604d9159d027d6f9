/*
 * Lays out an attribute comparison pane. enablePredict switches between the predict grid and the
 * max grid. UpdateArrowPosition places the arrow between the right edge of the widest original
 * label and the predicted column, then resets the arrow's tween so it slides tweenOffset units to
 * the right.
 */
using UnityEngine;
namespace DorneLix.UI.Strengthen
{
	public class AttrPane : MonoBehaviour {
		public UILabel[] origins;
		public UILabel[] predicts;
		public UIGrid predictGrid;
		public UIGrid maxGrid;
		public UISprite arrow;
		public float tweenOffset = 6.0f;
		
		public bool enablePredict
		{
			set {				
				predictGrid.gameObject.SetActive(value);
				maxGrid.gameObject.SetActive(!value);
			}
		}
		
		/// <summary>
		/// The ContextMenu attribute lets the layout be run from the inspector while editing.
		/// </summary>
		[ContextMenu("UpdateArrowPosition")]
		public void UpdateArrowPosition()
		{
			// A hidden arrow is left where it is.
			if( arrow.gameObject.activeSelf )
			{
				
				float right = float.MinValue;			
				Transform tr = null;
				for( int i = 0; i < origins.Length; ++i )
				{
					Vector3 tp = origins[i].transform.localPosition;
					// The right edge is taken as local x plus the label's width.
					float lw = tp.x + origins[i].width;										
					if( lw > right )
					{
						right = lw;
						tr = origins[i].transform;
					}
				}
				
				if( null != tr )
				{
					// The edge is moved from the labels' parent space, through world space, into
					// the arrow parent's space so it can be compared with the arrow's x.
					Vector3 wp = tr.parent.TransformPoint( new Vector3(right,0,0) );
					wp = arrow.transform.parent.InverseTransformPoint(wp);
					
					//伸缩节杆的最长位置				
					float tm = arrow.width*0.5f;
					float tMax = wp.x - tweenOffset + tm;						
					
					//多属性放在视野中间的位置
					float tMin = predicts[0].transform.parent.localPosition.x - tweenOffset - tm;
					// The arrow goes to the midpoint between tMax and tMin, but never beyond tMin.
					// For example, tMax 100 and tMin 140 give 120, while tMax 160 and tMin 140
					// give 140.
					float to = Mathf.Min( tMax + (tMin-tMax)*0.5f , tMin );
					
					//旧位置
					Vector3 op = arrow.transform.localPosition;
					
					//执行刷新									
					op.x = to;
					// The tween's start point is the new resting position, so the animation moves
					// from there.
					arrow.transform.localPosition = op;
					
					//设置临时动画
					var tween = arrow.GetComponent<TweenPosition>();
					if( null != tween )
					{
						tween.from = op;
						tween.to = new Vector3(op.x + tweenOffset , op.y , op.z );
					}
					
					
				}		
			}
		}
		
	}
}
