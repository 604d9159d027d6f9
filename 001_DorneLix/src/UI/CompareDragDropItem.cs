/*
 * Drag handle for a hero slot in the lineup comparison panel. OnDragStart copies the hero's grid
 * index, level, HP rate, lineup type, slot index and mode from its CompareHeroLineupItem. It can
 * refuse the drag by returning before base.OnDragStart. StartDragging changes how the source slot
 * looks. OnDragDropRelease maps the drop surface to a MyLineUpList slot and asks the panel's
 * OnHeroChangeDelegate to make the change.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI{
	public class CompareDragDropItem : UIDragDropItem {

		public LineUpComparePanel compare_island_panel;
		public CompareHeroLineupItem this_item;

		[HideInInspector]
		public int this_item_id = -1;
		[HideInInspector]
		public int level = -1;
		[HideInInspector]
		public float spare_hp_rate = -1;
		[HideInInspector]
		public int hero_type = -1;
		[HideInInspector]
		public int item_index = -1;
		[HideInInspector]
		public int item_from_func = -1;
		
		protected override void OnDragStart ()
		{
			// An empty slot returns before base.OnDragStart, so no drag begins.
			if(this_item.heroData == null)
				return;
			this_item_id = (int)this_item.heroData.RawInfo.grid_index;
			level = this_item.heroData.RawInfo.level;
			spare_hp_rate = this_item.leftHpRate;
			hero_type = (int)this_item.LineUpType;
			item_index = this_item.Index;
			item_from_func = (int)this_item.Func;
			
			// A lineup type of 0 also stops here, after the fields above are already overwritten.
			if(hero_type == 0)
				return;
			
			// In desert island mode, a hero whose HP rate is 0 or whose level is below
			// G_DESERT_ISLAND_MIN_HERO_LEVEL shows a notice and cannot be dragged.
			if(hero_type == (int) CompareLineUpType.OTHER&&item_from_func == (int) ChanllengeFromFunc.DESERTISLAND){//阵型拖出主角 不为空 给天赋特殊处理
				if(spare_hp_rate == 0){
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_HDDB_TIPS04"));
					return;
				}
				int limit_level = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL", 0);
				if(level < limit_level){
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_HDDB_TIPS05"),limit_level ));
					return;
				}
			}
			
			this_item.obj_info.SetActive(false);
			
			base.OnDragStart ();
		}

		protected override void StartDragging ()
		{
			base.StartDragging ();
			
			// OTHER heroes get their info shown again on the dragged copy. IDLE slots switch to
			// the empty look until the drop refreshes them.
			if(hero_type == (int) CompareLineUpType.OTHER){
				this_item.obj_info.SetActive(true);
			}
			
			if(hero_type == (int) CompareLineUpType.IDLE){
				this_item.tp_icon.gameObject.SetActive(false);
				this_item.sp_talent.spriteName = "iconbg_no";
				this_item.obj_sp_none.gameObject.SetActive(true);
			}
			
		}
		protected override void OnDragDropRelease (GameObject surface)
		{//当拖放结束时刻调用，给出当前拖动对象和经过的对象
			
			base.OnDragDropRelease (surface);
			
			CompareHeroLineupItem[] grid_item_ = compare_island_panel.MyLineUpList;
			CompareHeroLineupItem component = surface != null ? surface.GetComponent<CompareHeroLineupItem>() : null;
            
			bool has_change_ = false;       
			
			if(component != null){
				for(int i=0; i<grid_item_.Length; i++){
					if(grid_item_[i] == component){
						int index = -1;
                        
						// Dropping on a slot with an active hero targets that slot. Otherwise the
						// target is the first empty slot, except that an IDLE hero keeps its own
						// slot when that comes earlier. Example: a hero from slot 1 with first
						// empty 3 stays at 1.
						if(component.heroData != null && component.heroData.IsActive){
							index = i;
						}else{
							//被放到了空格子里，=》拖出，或者进行了交换
							int _first_ = compare_island_panel.Adjust.GetFirstEmptyPosIndex();
							
							index = _first_;
							if(hero_type == (int) CompareLineUpType.IDLE && _first_ > item_index){
								index = item_index;
							}
						}
						
						// The delegate returns true only when it accepted the change; only then is
						// the panel refreshed.
						if(compare_island_panel.OnHeroChangeDelegate(index, this_item_id)){
							compare_island_panel.FreshData(false);
							has_change_ = true;
						}
						
						break;
					}
				}
			}
            
			// An IDLE drag that changed nothing redraws my lineup to undo the empty look set in
			// StartDragging.
			if(!has_change_ && hero_type == (int)CompareLineUpType.IDLE){
				compare_island_panel.FreshMyLineUp();
			}
		}
		
		protected override void OnDragEnd ()
		{
			base.OnDragEnd ();
		}
		
	}
}
