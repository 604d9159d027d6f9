/*
 * Wraps one equipment slot of the lineup detail panel. CloneItem places a GridEquipSquare under
 * equipHoder once, and ShowData binds the equipment, sets its red dot and toggles the add marker.
 * ShowData also stores adapter and equipOnLineIndex, which the panel's click handler reads.
 */
using UnityEngine;

namespace DorneLix.UI{
	public class NewHeroOnlineEquipItem :MonoBehaviour
	{
		public Transform equipHoder;
		public GameObject add;
		
		[HideInInspector]public GridEquipSquare gridEquip;
		[HideInInspector]public EquipItemAdapter adapter;
		[HideInInspector]public int equipOnLineIndex;
		
		public void CloneItem(GameObject go)
		{
			if(gridEquip == null)
				gridEquip = UICommon.InstantiatePrefabToHolder(go, equipHoder, 1.0f, 0f, 0f).GetComponent<GridEquipSquare>();
		}
		
		public void ShowData(EquipItemAdapter adapter_, int equipIndex, LineUpPos lineUpPos, LineUpAdjust lineup_adjust_)
		{
			adapter = adapter_;
			equipOnLineIndex = equipIndex;

			if(gridEquip != null && lineup_adjust_ != null && lineUpPos != null)
			{
				gridEquip.isNullShowBg = true;
				// The red dot shows when IsRedPointOn holds for this slot or EquipedNoneCanAdd
				// returns true for this position and slot.
				gridEquip.ShowRed = lineUpPos.IsRedPointOn(lineup_adjust_, false, true, true, false, 0, false, equipIndex) || lineup_adjust_.EquipedNoneCanAdd(lineUpPos.lineup_pos_index, equipIndex) ;
				gridEquip.BindData(adapter_);
			}
	
			if((table.EquipItemType)equipOnLineIndex == table.EquipItemType.EIT_ComEquip0)
			{
				add.gameObject.SetActive(false);	
			}
			else
			{
				// The add marker shows for an empty slot or for an adapter with no record; it
				// never shows on the EIT_ComEquip0 slot.
				add.gameObject.SetActive(adapter == null || adapter != null && adapter.Record == null);
			}
			equipOnLineIndex = equipIndex;
		}
	}
}
