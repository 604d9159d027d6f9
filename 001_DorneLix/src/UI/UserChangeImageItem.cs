/*
 * UserChangeImageItem is one grid row holding a fixed set of hero slots; binding a hero list fills
 * the slots in order and passes null to slots past its end. Each UserChangeImageHeroItem shows its
 * hero through a GridHeroSquare that CloneHero must create before RefreshHeroData is called, and
 * marks itself selected when its hero is the panel's selected hero.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
namespace DorneLix.UI
{
	public class UserChangeImageHeroItem : MonoBehaviour
	{
		public UserChangeImagePanel panel;
		public GameObject 			select_hoder;
		public Transform 			hero_hoder;
		
		[HideInInspector]
		public GridHeroSquare 		gridHero;
		
		[HideInInspector]
		public UserHero 			user_hero;
		
		public void CloneHero(GameObject go)
		{
			if(gridHero == null)
			{
				// Created only once; later calls do nothing. The added UIDragScrollView lets drags
				// on the hero square move the enclosing scroll view.
				gridHero = UICommon.InstantiatePrefabToHolder(go, hero_hoder, 1f, 0f, 0f).GetComponent<GridHeroSquare>();
				if(gridHero.GetComponent<UIDragScrollView>() == null)
				{
					gridHero.gameObject.AddComponent<UIDragScrollView>();
				}
			}
		}
		
		public void RefreshHeroData(UserHero hero) 
		{
			gridHero.ShowHeroData(hero);
			user_hero = hero;
			if (select_hoder.transform.childCount > 0) {
				// Compared by reference, so only the very same UserHero instance counts as
				// selected.
				select_hoder.transform.GetChild (0).gameObject.SetActive ((object)panel.select_user_hero == (object)user_hero);
			}
		}
	}
	
	public class UserChangeImageItem : GridTypeBase
	{ 
		public override UIWidget ElementBG
		{
			get
			{
				return GetComponent<UIWidget>();
			}
		}
		
		public List<UserChangeImageHeroItem>		hero_images;
		
		public List<UserHero> Data
		{
			get { return GridData as List<UserHero>; }
		}
		
		public override bool BindData(object grid_data) 
		{
			// Always reports success and shows the row.
			GridData = grid_data as List<UserHero>;
			gameObject.SetActive(true);
			Refresh();
			return true;
		}
		
		void Refresh () {

			for (int i = 0; i < hero_images.Count; i++) {
				if(i < Data.Count)
				{
					hero_images[i].RefreshHeroData(Data[i]);
				}
				else
				{
					hero_images[i].RefreshHeroData(null);
				}
			}
		}
		
	}
}
