/*
 * A hero slot on the lineup itself, drawn at full alpha with no green background plus an optional
 * red mark. CloneItem has to fill the inner square before BindData, and has_red has to be set
 * before binding for it to show.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	//阵上的英雄item
	public class NewSmallLineUpHeroOnLineItem : SlotTypeBase
	{
		public NewSmallLineUpHeroItem heroItem;
		public TweenPosition itemTweenPosition;
		public bool is_leader = false;
		[HideInInspector]
		public bool has_red = false;
		
		public UserHero userHero
		{
			get { return GridData as UserHero; }
		}
		
		public override bool BindData(object data)
		{
			// Always reports success and shows the slot, even when the data is not a UserHero.
			GridData = data;
			Refresh();
			gameObject.SetActive(true);
			return true;
		}


		public void CloneItem(GameObject go)
		{
			if (heroItem.heroItem == null)
			{
				heroItem.heroItem = UICommon.InstantiatePrefabToHolder(go,
				    heroItem.heroHoder.transform, 1, 0, 0).GetComponent<GridHeroSquare>();
				heroItem.heroItem.gameObject.SetActive(true);
			}
		}
		
		
		private void Refresh()
		{
			heroItem.ShowHeroData(userHero,false);
			heroItem.heroItem.ShowRed = has_red;
			
		}
	}
}
