using UnityEngine;

namespace DorneLix.UI
{
	//阵上的英雄item
	/// <summary>
	/// An on-line slot of NewLineUpPanel: it shows the hero of the LineUpPos it is bound to (or an
	/// empty slot for null) and slides to its place through itemTweenPosition after an exchange.
	/// </summary>
	public class LineUpHeroOnLineItem : SlotTypeBase
	{
		public LineUpHeroItem heroItem;
		public TweenPosition itemTweenPosition;
		[HideInInspector]
		public LineUpAdjust adjust;

		public LineUpPos linePos
		{
			get { return GridData as LineUpPos; }
		}

		public UserHero userHero
		{
			get { return linePos != null ? linePos.Hero : null; }
		}

		/// <summary>
		/// Always returns true and shows the slot, even with null data.
		/// </summary>
		public override bool BindData(object data)
		{
			GridData = data;
			heroItem.ShowHeroData(userHero, false);
			gameObject.SetActive(true);
			return true;
		}

		public void CloneItem(GameObject go)
		{
			// heroItem must be assigned in the inspector; the icon is created once.
			heroItem.CloneGridHeroRectangle(go);
		}
	}
}
