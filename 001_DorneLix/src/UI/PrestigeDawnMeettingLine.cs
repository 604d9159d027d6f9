/*
 * Builds one row of a slot list that holds several dawn-meeting items. SetupPrefabGameObject must
 * run first: it instantiates one item under each position anchor and fills itemList. BindData then
 * fills the items from a data list and hides the items that have no data, so 3 positions with 2
 * entries leave the third item hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI {
	class PrestigeDawnMeettingLine : SlotTypeBase{
		public Transform[] tf_items_pos;
		public GameObject obj_dawn_meetting_item_template;
		public UIWidget script_widget_bg_;
		public List<SlotPrestigeDawnMeettingItem> itemList;

		public override UIWidget ElementBG {
			get {
				return script_widget_bg_;
			}
		}
		
		public void SetupPrefabGameObject(GameObject grid_award)
		{
			itemList = new List<SlotPrestigeDawnMeettingItem>();
			for(int i = 0; i < tf_items_pos.Length; ++i)
			{
				var obj = UICommon.InstantiatePrefabToHolder(obj_dawn_meetting_item_template, tf_items_pos[i].transform).
					GetComponent<SlotPrestigeDawnMeettingItem>();
				obj.SetupPrefabGameObject(grid_award);
				itemList.Add(obj);
			}
		}

		public override bool BindData(object data)
		{
			// With any other type of data, the as-cast yields null.
			var IList = data as List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>;
			for(int i = 0; i < itemList.Count; ++i)
			{
				if(IList.Count > i)
					itemList[i].BindData(IList[i]);
				else
					itemList[i].gameObject.SetActive(false);
			}

			gameObject.SetActive(true);
			return true;
		}
	}
}
