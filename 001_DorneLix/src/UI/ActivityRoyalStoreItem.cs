/*
 * Shows one royal-store offer: an award icon with its name, currency icons, old and current
 * prices, a discount label, a discount or rare badge, and either a buy button or a bought mark.
 * The page calls SetAwardTemplate once when it creates the slot, sets Index, Record and HaveBuy,
 * then calls BindData, which draws through FreshData; the buy click sends the purchase command for
 * activity 45.
 */
using System;
using UnityEngine;
using proto;
namespace DorneLix.UI
{
	public class ActivityRoyalStoreItem : SlotTypeBase
	{
		public UILabel lb_name;
		public UILabel lb_old_price;
		public UILabel lb_now_price;
		public UILabel lb_discount;
		public GameObject obj_discount;
		public GameObject obj_rare;
		public GameObject diamond_01;
		public GameObject diamond_02;
		public GameObject money_01;
		public GameObject money_02;
		public GameObject obj_buy;
		public GameObject obj_have_buy;
		public UILabel lb_dazhe;
		public UnityEngine.Transform tf_pos;
		GridAward award_;
		[HideInInspector]
		public int Index;
		[HideInInspector]
		public table.RoyalStoreRecord Record;
		[HideInInspector]
		public bool HaveBuy;

		public UIEventListener.VoidDelegate BuyClick
		{
			set
			{
				UIEventListener listener = UIEventListener.Get(obj_buy);
				listener.onClick = value;
			}
		}

		public table.RoyalStoreStruct.Items Data 
		{
			get
			{
				return GridData as table.RoyalStoreStruct.Items;
			}
		}

		/// <summary>
		/// Always returns true; the slot stays hidden when the data is not valid, and FreshData
		/// needs the award created by SetAwardTemplate.
		/// </summary>
		public override bool BindData(object data)
		{
			this.GridData = data;
			gameObject.SetActive(false);
			if (Valid)
			{
				gameObject.SetActive(true);
				FreshData();
			}

			return true;
		}

		public void SetAwardTemplate(GameObject obj_template)
		{
			award_ = UICommon.InstantiatePrefabComponent<GridAward>(obj_template, tf_pos, 0.9f, 0f, 0f);
			award_.SetDetailClick();
		}

		public void FreshData()
		{
			GridAward.AwardInfo award = new GridAward.AwardInfo(Data.type, Data.id, Data.cnt);
			award_.BindData(award);
			award_.SetAwardName(lb_name, true);
			// money 1 shows the diamond icons and 0 the gold icons; any other value shows neither
			// pair.
			diamond_01.SetActive((Data.money == 1));
			diamond_02.SetActive((Data.money == 1));
			money_01.SetActive((Data.money == 0));
			money_02.SetActive((Data.money == 0));
			obj_buy.gameObject.SetActive(HaveBuy==false);
			obj_have_buy.gameObject.SetActive(HaveBuy==true);

			float display = Data.display_price;
			float now = Data.price;
			// The discount is on a ten-point scale: price 80 against display price 100 gives 8 and
			// prints "8", while 75 against 100 gives 7.5 and prints with one decimal.
			float dz = now*10 / display;
			int discount = 0;
			if (dz % 1 == 0)
			{
				discount = (int)dz;
				lb_discount.text = string.Format(Locale.Text.flash_sale_diacount, discount.ToString());
			}
			else
			{
				lb_discount.text = string.Format(Locale.Text.flash_sale_diacount, dz.ToString("f1"));
			}

			obj_discount.SetActive(Data.flag == 1);
			obj_rare.SetActive(Data.flag == 2);

			this.BuyClick = BuyGoodClick;

			lb_old_price.text = Data.display_price.ToString();
			lb_now_price.text = Data.price.ToString();
		}


		void BuyGoodClick(GameObject go)
		{
			if (award_ == null || award_.award_can_click == false)
			{
				UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_SYSTEM_OTHER005"));
				return;
			}

			// The command carries the store record id and the item's position in that record, so
			// Record and Index must be set before the button is clicked.
			ActivityCommand cmd = new ActivityCommand();
			cmd.cmd_id = 0;
			cmd.cmd_params.Add(Record.id);
			cmd.cmd_params.Add(Index);
			ActivityManager.Instance.Send_MSG_CS_ActivityCommand(45,cmd);
		}
	}
}
