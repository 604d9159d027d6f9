/*
 * Shows a row of hero cards in a slot list. BindData stores a List<UserHeroAdapter> as GridData,
 * and only when Valid does it show the row and refresh it. CloneItem must run first so each card
 * has a GridHeroRectangle.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI{
	public class NewUserHeroFourRoot : SlotTypeBase
	{
		public List<NewUserHeroItem> heroItems;
		
		public List<UserHeroAdapter> userHeroData
		{
			get
			{
				return this.GridData as List<UserHeroAdapter>;
			}	
		}
		
		public override UIWidget ElementBG
		{
			get
			{
				return base.GetComponent<UIWidget>();
			}
		}
		
		public void CloneItem(GameObject go)
		{
			// A rectangle is created only for cards that lack one, so repeated calls do not
			// duplicate it.
			for(int i = 0; i < heroItems.Count; i++)
			{
				if( heroItems[i].heroItem == null)
				{
					heroItems[i].heroItem = UICommon.InstantiatePrefabToHolder(go, heroItems[i].heroHoder.transform, 1.0f, 0f, 0f).GetComponent<GridHeroRectangle>();
				}
			}
		}
		
		public override bool BindData(object data)
		{
			GridData = data;
			base.gameObject.SetActive(false);
			if(Valid)
			{
				base.gameObject.SetActive(true);
				Refresh();
				return true;
			}
			return false;
		}
			
		private void Refresh()
		{
			// Every card is hidden first, and then one card is shown per adapter; extra adapters
			// beyond the card count are ignored, and null or non-list data leaves all cards
			// hidden.
			for(int i = 0 ; i < heroItems.Count; i++)
			{
				heroItems[i].gameObject.SetActive(false);
			}
	
			if(userHeroData == null)
				return;

			for(int i = 0 ; i < userHeroData.Count; i++)
			{
				if(heroItems.Count > i)
				{
					heroItems[i].gameObject.SetActive(true);
					heroItems[i].Refresh(userHeroData[i]);
				}
			}
		}
	}
}
