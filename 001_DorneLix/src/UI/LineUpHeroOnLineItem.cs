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
		/// <summary>
		/// The line-up being edited; the red dot is checked against it.
		/// </summary>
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
		/// Always returns true and shows the slot, even with null data. With adjust set, the
		/// hero's dot shows when it has something to do in that line-up (as on the small line-up).
		/// </summary>
		public override bool BindData(object data)
		{
			GridData = data;
			heroItem.ShowHeroData(userHero, false);
			if (heroItem.heroItem != null)
				heroItem.heroItem.ShowRed = userHero != null && adjust != null && linePos.IsRedPointOn(adjust, true, true, true, true, 0, true);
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
