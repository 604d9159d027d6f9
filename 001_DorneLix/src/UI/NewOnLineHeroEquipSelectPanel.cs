/*
 * Lists the equipment that can go into one slot type for one hero in a team lineup, and equips or
 * unequips the item the player clicks. Open copies the team lineup into a local proxy that the
 * lineup adjuster edits, then fills an infinite scroll view. The list is filtered by slot type, an
 * optional star level and weapon occupation, and sorted by a composed string key. Clicks are sent
 * to the server at once. The last click kind is kept so OnInvisible can refresh or close an open
 * equip detail panel.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using System.Collections.Generic;
namespace DorneLix.UI{
public class NewOnLineHeroEquipSelectPanel:Panel
{
        /// <summary>
        /// Local copy of the team lineup; the adjuster below is attached to it, so EquipOnOff
        /// changes this copy before Sync2Server sends them.
        /// </summary>
        private UserLineUpProxy local_lineup_proxy = new UserLineUpProxy();
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
        /// <summary>
        /// Stays max until a click, so OnInvisible does nothing if the panel closes without a
        /// selection.
        /// </summary>
        public ChangeEquipType changeEquipType  = ChangeEquipType.max;//换装备类型
        //public_owned
	public Transform popupListHoder;
	public ContainerScrollView containerScrollView;
	public NewEquipSelectItem slotItem;
	
	//private_owned
	private GameObject popup_list_temp;//设置classpopuplist
	private GameObject equipItemTemp;//设置equipItem


	private PopupListCenter starPopupList;
	private EquipItemType equipType;
	private LineUpAdjust lineUPAdjust;							//阵型管理器
	private int TeamIndex;
	private int HeroLineUpIndex;
	private LineUpPos lineUpPos;
	/// <summary>
	/// Current star filter, where 0 means any star; RefreshList reuses it.
	/// </summary>
	private int starNum;										//星级过滤
	/// <summary>
	/// Set by ChangeEquip and read by OnInvisible to refresh the detail panel.
	/// </summary>
	private EquipItemAdapter selectedEquipAdapter;
	
	
	#region 加载prefab
	protected override void OnLoadRes ()
	{
		AddLoadRes ("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
		AddLoadRes ("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
	}
	#endregion



	#region 获取prefab
	protected override void OnEventSetup ()
	{
		popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
		equipItemTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
		// The scroll view must be set up, with its element callback and sort function, before any
		// SetDataList call from reloadEquipList.
		containerScrollView.Init (slotItem.gameObject);
		containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackEquip;
		containerScrollView.InfiniteElemenetSortFunc = SortEquip;
		containerScrollView.SetInfiniteMode ();
		ShowPopupList ();
			
	}
	#endregion


	#region 初始化状态和数据
	private void ShowPopupList(){
		
		// The popup is made only once; later calls just rebuild its entries.
		if(starPopupList == null){
			starPopupList = UICommon.InstantiatePrefabToHolder (popup_list_temp, popupListHoder, 1, 0, 0).GetComponent<PopupListCenter>();
		}
		if(starPopupList != null){
			// Five entries, "all" followed by stars 1 to 4; reloadEquipList treats 0 as no star
			// filter, which matches the "all" entry.
			List<string> starList = new List<string>();
			starList.Add(DorneLix.Table.StringTable.getValue("D_STAR_ALL"));
			starList.Add(DorneLix.Table.StringTable.getValue("D_STAR_1"));
			starList.Add(DorneLix.Table.StringTable.getValue("D_STAR_2"));
			starList.Add(DorneLix.Table.StringTable.getValue("D_STAR_3"));
			starList.Add(DorneLix.Table.StringTable.getValue("D_STAR_4"));
			starPopupList.InitPopupList(DorneLix.Table.StringTable.getValue("D_STAR_ALL"), PanelObj , 0, starList);
			starPopupList.refresh = reloadEquipList;
		}
	}

	//点击弹出多次冲下指定英雄装备列表
	public void Open(int teamIndex,int heroLineUpIndex,EquipItemType equip_type){
		equipType = equip_type;
		TeamIndex = teamIndex;
		HeroLineUpIndex = heroLineUpIndex;

		// The proxy has to be rebuilt before reloading, because reloadEquipList reads lineUpPos
		// and the proxy's equip positions.
		RefreshLocalLineUpProxy ();
		// Every Open starts again with no star filter.
		reloadEquipList(0);
		Show = true;
	}

	public void RefreshLocalLineUpProxy()
	{
		local_lineup_proxy.InitLineUp (LineUpManager.Instance.GetLineUpInfoByIndex (TeamIndex), UserManager.Instance.GetMainHeroID ());
		lineup_adjust_.Attach (local_lineup_proxy);
		// Position of the hero being equipped; its hero record supplies the occupation used by the
		// weapon filter.
		lineUpPos = local_lineup_proxy.GetLineUpPos (HeroLineUpIndex);
	}

	public void RefreshList(){
		reloadEquipList(starNum);
	}
	#endregion

	
	#region 怎么处理数据
	private void reloadEquipList (int star_num){
		starNum = star_num;
		containerScrollView.HideAll();
		List<object> equipList = new List<object>();
		//ItemManager  get EquipItemAdapter
		foreach (EquipItemAdapter iter in ItemManager.Instance.Equips.Values) {

			// Drops invalid or removed items, other slot types, other star levels when a filter is
			// set, and weapons tied to another occupation (-1 means any occupation).
			if (iter.Valid == false || iter.Info.remove_flag == true)
				continue;
			
			//过滤装备类型
			if(iter.Record.type != (int)equipType)
				continue;
			if (star_num != 0 && iter.Record.star != star_num)
				continue;
			//某职业特殊武器
			if (iter.Record.type == (int)EquipItemType.WEAPON && iter.Record.occupation != -1 && iter.Record.occupation != lineUpPos.Hero.heroRecord.occupation)
				continue;

			// Non-null if any lineup position in the local proxy already wears this item.
			LineUpPos teamIter = local_lineup_proxy.FindPosByEquip ((int)iter.Info.grid_index);

			//sort list
			EquipSelectedAdapter equipAdapter = new EquipSelectedAdapter ();
			equipAdapter.onLine = teamIter != null;
			equipAdapter.equipAdapter = iter;
			// Worn by the hero this panel is for, as opposed to a teammate; Sort uses both flags
			// to group items.
			equipAdapter.isSelfEquip = teamIter != null ? (teamIter.lineup_pos_index == HeroLineUpIndex) : false;
			equipList.Add(equipAdapter);
		}
			
		containerScrollView.SetDataList (equipList);
		
	}
	#endregion

	/// <summary>
	/// 初始化GridItem
	/// </summary>
	public void InfiniteElementNewCallbackEquip(ContainerElementTypeBase element) {
		NewEquipSelectItem lt = element as NewEquipSelectItem;
		// Each new scroll element gets its own copy of the equip square prefab and both click
		// handlers.
		lt.CloneItem(equipItemTemp);

		lt.OnSelectClick = SelectClick;
		lt.OnDownClick =DownClick;
	}

	
	public void SelectClick (GameObject go){
		changeEquipType = ChangeEquipType.add;
		ChangeEquip(go);
	}
	
	public void DownClick (GameObject go){
		changeEquipType = ChangeEquipType.down;
		ChangeEquip(go);
	}
	    
    private void ChangeEquip(GameObject go)
    {
	    NewEquipSelectItem equipItem = go.GetComponentInParent<NewEquipSelectItem>();
	    if (equipItem == null) return;
	    if (equipItem.equipSelectedAdapter == null) return;
		// Remembered for OnInvisible; the request goes to the server straight away rather than
		// when the panel closes.
		selectedEquipAdapter = equipItem.equipSelectedAdapter.equipAdapter;
		lineup_adjust_.EquipOnOff (HeroLineUpIndex,(int) equipType, (int)equipItem.equipSelectedAdapter.equipAdapter.Info.grid_index, true);
		lineup_adjust_.Sync2Server();		
    }
    
    #region sort
    //排序
    private int SortEquip(object left, object right){
    	
		EquipSelectedAdapter l=left as EquipSelectedAdapter;
		EquipSelectedAdapter r=right as EquipSelectedAdapter;
		
		string lv = Sort(l);
		string rv = Sort(r);
		// Ordinal string comparison of the fixed-width keys from Sort, so ascending keys come
		// first.
		return lv.CompareTo(rv);
    }
    
    string Sort (EquipSelectedAdapter data)
    {
    	System.Text.StringBuilder builder = new System.Text.StringBuilder();
    	
    	// A null entry gets an empty key, which sorts ahead of all other entries.
    	if (data != null && data.equipAdapter != null)
    	{
    		
    		// The group digit lists this hero's own item first (0), then free items (1), then
    		// items worn by teammates (2).
    		if (data.isSelfEquip == true)	
    			builder.Append (0);
    		else if (data.onLine == true)
    			builder.Append (2);
    		else
    			builder.Append (1);
    		
			// Numbers are subtracted from a ceiling and zero-padded so that higher values give
			// smaller keys and sort first. Example: own item, 4 stars, solid 5, refine 2, id 1001
			// gives "0", "06", "0995", "0998", "0999998999". This order holds while star ≤ 10,
			// levels ≤ 1000 and id ≤ 1000000000.
			builder.AppendFormat("{0:D2}",(10-data.equipAdapter.Record.star));

			builder.AppendFormat("{0:D4}",(1000-data.equipAdapter.Info.solid_level));

			builder.AppendFormat("{0:D4}",(1000-data.equipAdapter.Info.refine_level));

			builder.AppendFormat("{0:D10}",(1000000000-data.equipAdapter.Record.id));

    	}
    	return builder.ToString();

    }
    #endregion

	protected override void OnInvisible ()
	{
		// After equipping, an open detail panel shows the newly selected item; after unequipping,
		// the detail panel is hidden.
		if (changeEquipType == ChangeEquipType.add)
		{
			if(selectedEquipAdapter != null && UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
			{
				NewEquipDetailPanel equipDetail = UIManager.Instance.GetPanel<NewEquipDetailPanel>();
				if(equipDetail != null){
					equipDetail.RefreshOnLineEquip(selectedEquipAdapter,NewEquipDetailPanel.EquipFuncType.SOLID);
				}
			}

		}
		else if (changeEquipType == ChangeEquipType.down)
		{
			if(UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
			{
				NewEquipDetailPanel equipDetail = UIManager.Instance.GetPanel<NewEquipDetailPanel>();
				if(equipDetail != null){
					equipDetail.Show = false;
				}
			}

		}
	}
}
}
