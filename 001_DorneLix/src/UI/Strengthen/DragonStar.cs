/*
 * Shows a hero's star progress on a fixed row of sprites. UpdateShowStar hides slots so the row
 * fits a maximum of 6, 7 or 8 stars. UpdateDragonStar gathers the visible slots in order and
 * passes them to UpdateStar, which colours the first current-star entries white and the rest
 * black.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI.Strengthen
{
	public class DragonStar : MonoBehaviour 
	{
		public List<UISprite> dragonStar;

		public void UpdateShowStar(int starMax)
		{
			for(int i = 0;i<dragonStar.Count;i++)
			{
				
				// Values other than 6, 7 or 8 leave visibility unchanged. Cases 6 and 7 expect at
				// least six sprites in the list.
				switch(starMax)
				{
				case 6:
					if(i == 2 ||i ==5)
						dragonStar[i].gameObject.SetActive(false);
					else
						dragonStar[i].gameObject.SetActive(true);
					break;
				case 7:
					if(i == 5)
						dragonStar[i].gameObject.SetActive(false);
					else
						dragonStar[i].gameObject.SetActive(true);
					break;
				case 8:
						dragonStar[i].gameObject.SetActive(true);
					break;
				}
			}
		}

		public void UpdateStar(int currentStar ,List<UISprite> dragonStar)
		{
			for(int i = 0;i<currentStar;i++)
			{
				dragonStar[i].color = Color.white;
			}
			for(int i = currentStar;i<dragonStar.Count;i++)
			{
				dragonStar[i].color = Color.black;
			}
		}


		public void UpdateDragonStar(UserHero hero, table.HeroRecord heroRecord)
		{
			int currentStar = hero.Star;
			int star_max = heroRecord.star_max;
			List<UISprite> list = new List<UISprite>();
			UpdateShowStar(star_max);
			switch(star_max)
			{
			case 6:
				// For example, with star_max 6 and Star 2, the visible slots are 0, 1, 3, 4, 6 and
				// 7. Slots 0 and 1 turn white and the other four turn black.
				for(int i = 0; i < dragonStar.Count; i++)
				{
					switch(i)
					{
					case 2:
						continue;
					case 5:
						continue;
					}
					list.Add(dragonStar[i]);
				}		
				UpdateStar(currentStar, list);
				list.Clear();
				break;
			case 7:
				for(int i = 0;i<dragonStar.Count;i++)
				{
					if(i!= 5)
					{
						list.Add(dragonStar[i]);
					}
				}
				UpdateStar(currentStar, list);
				list.Clear();
				break;
			case 8:
				// With eight stars every slot is visible, so the full list is coloured directly.
				UpdateStar(currentStar, dragonStar);
				break;
			}
		}

	}
}
