/*
 * Draws one equipment slot from an EquipItemAdapter. BindData stores the data and calls
 * ShowItemData. With no data, the slot is either hidden or shows a blank background, depending on
 * isNullShowBg. With data, it sets the quality background, matching glow colours, icon, level and
 * refine labels, and the star row. Other members toggle markers and hide or move the info widgets.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
	//装备小图标基类  GridEquipSquare
	public class GridEquipSquare : GridTypeBase
	{
		public UISprite itemBgSprite;
		public GameObject nullBg;
		public UISprite itemBgLight;
		public UISprite itemBgKuangLight;
		public TexturePoint itemICon;
		public UILabel itemLevel, itemAdd;
		public UISprite[] equipStars;
		public UIGrid equipStarsGrid;
		public GameObject onEquipObj;  //已穿戴
		public GameObject equipRed;
		[HideInInspector]
		public bool isNullShowBg;  //是否显示空背景
		private bool show_red = false;

		public bool LoadIconSync = true;
		public bool showStar = true;

		private bool display_level_ = true;

		
		public EquipItemAdapter EquipItemData
		{
			get
			{
				return this.GridData as EquipItemAdapter;
			}
		}
		
		public bool IsValid
		{
			get { return Valid && EquipItemData.Valid; }
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get (gameObject).onClick = value;
			}
		}
		
		public bool ShowEquip
		{
			set
			{
				if (onEquipObj != null)
				{
					onEquipObj.SetActive(value);
				}
			}
		}
		
		public bool ShowRed
		{
			set 
			{
				show_red = value;
				equipRed.gameObject.SetActive(value);
			}
		}
		
		/// <summary>
		/// The setter shows or hides both labels at once; ShowItemData then hides the refine label
		/// again when the refine level is 0.
		/// </summary>
		public bool DisplayLevel
		{
			get
			{
				return display_level_;
			}
			
			set
			{
				itemLevel.gameObject.SetActive(value);
				itemAdd.gameObject.SetActive(value);
				display_level_ = value;
			}
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			
			ShowItemData();
			
			// Returns true regardless of the data, unlike the other grid types, whose BindData
			// returns Valid.
			return true;
		}

		/// <summary>
		/// ShowItemData never reactivates itemLevel, so after this the level label stays hidden
		/// until DisplayLevel is set to true again.
		/// </summary>
		public void HideInfo()
		{
			itemLevel.gameObject.SetActive(false);
			itemAdd.gameObject.SetActive(false);
			equipStarsGrid.gameObject.SetActive(false);
		}
		
		private void ShowItemData()
		{
			if (EquipItemData == null)
			{
				gameObject.SetActive(isNullShowBg);
				if (isNullShowBg)
				{
					itemBgSprite.gameObject.SetActive(false);
					nullBg.gameObject.SetActive(true);
				}
				return;
			}
			
			gameObject.SetActive(true);
			itemBgSprite.gameObject.SetActive(true);
			nullBg.gameObject.SetActive(false);
			
			// The colour index is read back from this sprite name, so the background must be set
			// before the two glow colours.
			itemBgSprite.spriteName = ItemManager.Instance.EquipBgSpriteName(EquipItemData.Record);
			
			//根据颜色切换背景颜色
			int color_level2 = UICommon.GetItemColorIndex (itemBgSprite.spriteName);
			itemBgLight.color =ColorConst.new_light_color[color_level2];
			itemBgKuangLight.color=ColorConst.new_kuang_color[color_level2];

			itemICon.SetIcon(EquipItemData.Record.icon, false, LoadIconSync);
			if (DisplayLevel)
			{
				itemLevel.text = "LV" + EquipItemData.Info.solid_level;
				itemAdd.text = "+" + EquipItemData.Info.refine_level;
				itemAdd.gameObject.SetActive (EquipItemData.Info.refine_level != 0);
			}
			equipStarsGrid.gameObject.SetActive (showStar);
			if (showStar)
			{
				int star = EquipItemData.Record.star;
				for (int i = 0; i < equipStars.Length; i++)
				{
					// A record star value of 2 shows sprites 0 and 1 and hides the rest.
					equipStars[i].gameObject.SetActive (i < star);
				}
				
				equipStarsGrid.repositionNow = true;
				equipStarsGrid.Reposition();
			}
		}

		public void MoveStarRelative(Vector3 v3)
		{
			equipStarsGrid.transform.localPosition = new Vector3(v3.x,v3.y,v3.z);
		}

		/// <summary>
		/// Keeps the star row's current x and z and replaces only the local y.
		/// </summary>
		public void MoveStarHeight(float height)
		{
			Vector3 v3 = equipStarsGrid.transform.localPosition;

			MoveStarRelative(new Vector3(v3.x, height, v3.z));
		}
	}
}
