/*
 * A grid slot that shows one equipment record. BindData stores the data, turns on the exchange
 * button's red point and calls Refresh. When the data is valid, Refresh shows the slot, picks the
 * name label matching the quality, and sets the background sprite and icon. Setter-only properties
 * route NGUI clicks on the icon, the exchange button and the two colliders to caller delegates.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class ExchangeSlot : SlotTypeBase
	{
		public UISprite _color; 
		public GameObject[] obj_cost_item; // 消耗材料
		public UILabel[] lb_cost_num; // 消耗材料显示

		public TexturePoint[] tp_cost_item; // 所需材料痕迹
		public BoxCollider _material_box_collider; // 需要材料碰撞

		public BoxCollider _equip_box_collider; // 转换后装备碰撞

		public UIButton _exchangeBtn; // 交换装备按钮
		public UISprite exchangeBtnRedPoint;

		public bool dis_play_red_point = true;

		public UILabel[] lb_name_;
		public TexturePoint tp_equip_icon_;

		/// <summary>
		/// 缺少的材料 id
		/// </summary>
		private int lack_material_id = -1;

		public int LackMaterialID
		{
			get { return lack_material_id; }
		}

		public bool DisplayRedPoint
		{
			get
			{
				return dis_play_red_point;
			}
			set
			{
				dis_play_red_point = value;
			}
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener.Get(_color.gameObject).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
				UIEventListener.Get(_exchangeBtn.gameObject).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate MaterialBoxColliderClick
		{
			set
			{
				UIEventListener.Get(_material_box_collider.gameObject).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate EquipBoxColliderClick
		{
			set
			{
				UIEventListener.Get(_equip_box_collider.gameObject).onClick = value;
			}
		}

		public override bool Valid
		{
			get
			{
				// Valid only tests GridData for null; it does not check the data's type.
				return !(GridData == null);
			}
		}

		public table.EquipItemRecord EquipItemRecord
		{
			get
			{
				return GridData as table.EquipItemRecord;
			}
		}
		public override bool BindData(object grid_data)
		{
			
			GridData = grid_data;

			// Every bind turns the red point on; DisplayRedPoint is not consulted here.
			ActiveRedPoint(true);
			
			Refresh();
			return true;
		}

		public void ActiveRedPoint(bool show)
		{
			if (exchangeBtnRedPoint != null)
			{
				exchangeBtnRedPoint.gameObject.SetActive(show);
			}
		}
		
		void Refresh()
		{
			// Null data leaves the slot's active state and widgets as they were.
			if (Valid)
			{
				gameObject.SetActive(true);
				// Reset to -1 on every valid refresh; no code in this class assigns any other
				// value.
				lack_material_id = -1;
				
				for (int i = 0; i < lb_name_.Length; i++)
				{
					// The name labels are offset by 2 from quality, so quality 4 shows
					// lb_name_[2]. Qualities below 2, or past the array, show no name at all.
					if (i == (EquipItemRecord.quality - 2))
					{
						lb_name_[i].gameObject.SetActive(true);
						lb_name_[i].text = DorneLix.Table.StringTable.getValue(EquipItemRecord.name);
					}
					else
					{
						lb_name_[i].gameObject.SetActive(false);
					}
				}

				_color.spriteName = ItemManager.Instance.EquipBgSpriteName(EquipItemRecord);

				tp_equip_icon_.SetIcon(EquipItemRecord.icon, true, true);
			}
		}
	}
}
