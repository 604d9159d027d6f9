/*
 * Shows one hero square for lineup views: it dims the hero and shows a green background when the
 * hero is on the line, and it turns off dragging when there is no hero. CloneGridHeroRectangle
 * must create the square before ShowHeroData can draw it.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class NewSmallLineUpHeroItem : MonoBehaviour
	{

	    public GameObject heroHoder;
	    [HideInInspector]
	    public GridHeroSquare heroItem;

		/// <summary>
		/// 拖动按下移动整组
		/// </summary>
		public GroupDragDropItem group_drag_drop;

		/// <summary>
		/// 阵型拖动专用
		/// </summary>
		public LineUpListDragDrop line_up_drag_drop;

		/// <summary>
		/// 阵上绿底
		/// </summary>
		public GameObject onLineBg;


		/// <summary>
		/// 拖动按下移动整组
		/// </summary>
		[HideInInspector]
		public GroupDragDropItem groupDragDorpItem;


		void Awake()
		{
			// Read from this object, separate from the inspector-set group_drag_drop field.
			groupDragDorpItem = gameObject.GetComponent<GroupDragDropItem>();
		}

	    public void CloneGridHeroRectangle(GameObject go)
	    {
	        if (heroItem == null)
	        {
	            heroItem = UICommon.InstantiatePrefabToHolder(go,
	                heroHoder.transform, 1, 0, 0).GetComponent<GridHeroSquare>();
	            heroItem.gameObject.SetActive(true);
	        }
	    }

	    public UIEventListener.VoidDelegate heroClick
	    {
	        set
	        {
	            // The same handler goes on the root and on the green background, so clicking
	            // either one gives the same result.
	            UIEventListener.Get(this.gameObject).onClick = value;
				if (onLineBg != null)
				{
					UIEventListener.Get(onLineBg).onClick = value;
				}
	        }
	    }

		/// <summary>
		/// 初始化英雄item的数据
		/// </summary>
		/// <param name="hero"></param>
		/// <param name="oneLine"></param>
	    public void ShowHeroData(UserHero hero, bool oneLine = false)
	    {
	        if (heroItem != null)
	        {
	            // On-line heroes are drawn at half alpha.
	            heroItem.Alpha = oneLine ? 0.5f : 1;
	            heroItem.ShowHeroData(hero);
	        }

			if(group_drag_drop != null)
				group_drag_drop.enabled = !(hero == null);

			if(line_up_drag_drop != null)
				line_up_drag_drop.enabled = !(hero == null);

			if(onLineBg != null)
			{
				onLineBg.gameObject.SetActive(oneLine);
			}
	    }

	}
	
}
