/*
 * Drives an achievement activity page that switches between a list of achievement modules and a
 * detail view of one module. OnStart sets the panel depths relative to the parent panel, prepares
 * the scroll view with the hidden item template and hooks the detail page's return button.
 * OnRefresh rebuilds whichever view on_module_page selects. Clicking an item either opens the
 * red-package panel or switches to the detail view. open_module_id records the open module so a
 * later refresh reopens the same one.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;

namespace DorneLix.UI {
	class ActivityAchievementPage : ActivityNormalCSharp{
		public UILabel achievement_num;
		public ContainerScrollView container_scroll_view;
		public GameObject achievement_item;
		public GameObject achievement_module_page;
		public AchievementDetail achievement_detail_page;
		public UIPanel flag;
		public bool on_module_page = true;
		private int open_module_id;
		private GameObject awardTemp;

		public override void OnStart ()
		{
			// The scroll panels sit 3 above the parent depth and the flag and arrow sit 4 above
			// it, so they draw on top; a parent depth of 10 gives 13 and 14.
			int panelDepth = transform.parent.GetComponent<UIPanel> ().depth;
			achievement_item.gameObject.SetActive(false);
			container_scroll_view.script_view.panel.depth = panelDepth + 3;
			flag.depth = panelDepth + 4;
			achievement_detail_page.container_scroll_view.script_view.panel.depth = panelDepth + 3;
			achievement_detail_page.arrow_sprite.depth = panelDepth + 4;

			container_scroll_view.Init (achievement_item.gameObject, 1f, 0, 0);
			container_scroll_view.SetCanScrollFlag (flag.transform);

			on_module_page = true;

			achievement_detail_page.ReturnClick = ReturnClick;

			// The award template comes from the ActivityNormalPanel on parentPanel and is handed
			// to the detail page for its award grid.
			awardTemp = parentPanel.GetComponent <ActivityNormalPanel>().awardTemp;
			achievement_detail_page.grid_award_item = awardTemp;
		}

		public override void OnRefresh (){
			if(on_module_page){
				OnModuleRefresh();
			}
			else{
				OnAchievementDetailRefresh(open_module_id);
			}

			GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>());
		}

		private void OnModuleRefresh(){
			achievement_module_page.gameObject.SetActive(true);
			achievement_detail_page.gameObject.SetActive(false);
			container_scroll_view.HideAll();

			List<AchievementModulesRecord> achievement_recoards = TableManager.Instance.achieve_modules_.RecordList;
			List<int> module_ids = new List<int>();

			// Removes duplicate ids and keeps the order in which they first appear; records with
			// ids 3, 3, 5 give two items, for modules 3 and 5.
			for(int i=0;i<achievement_recoards.Count;i++){
				if(!module_ids.Contains(achievement_recoards[i].id))
					module_ids.Add(achievement_recoards[i].id);
			}

			for(int i=0;i<module_ids.Count;i++){
				// Elements are keyed by their list index as a string, so elements created by an
				// earlier refresh are reused rather than created again.
				var item = container_scroll_view.GetElement<AchievementItem>(i.ToString());
				if(item == null)
					item = container_scroll_view.NewElement<AchievementItem>(i.ToString());
				item.module_id_ = module_ids[i];

				item.effect.SetParticalPanel(container_scroll_view.script_view.GetComponent<UIPanel>());
				item.BgClick = OnItemBgClick;
				item.BindData(this);
				// Zero-pads the index to three digits, so i = 7 gives "achievement_item007" and
				// the names sort in list order.
				item.name =  new System.Text.StringBuilder(32).AppendFormat("{0}{1:D3}","achievement_item",i).ToString();
			}


			container_scroll_view.Reposition(true,true);
			achievement_num.text = string.Format(StringTable.getValue("D_ACTIVITY_ACHIEVEMENT_POINT"), AchievementManager.Instance.GetAllMondelAchievementNum());
		}

		private void OnAchievementDetailRefresh(int module_id){
			achievement_module_page.gameObject.SetActive(false);
			achievement_detail_page.gameObject.SetActive(true);
			achievement_detail_page.OpenAchievementDetail(module_id);
		}

		private void OnItemBgClick(GameObject go){

			AchievementItem slot = go.GetComponentInParent<AchievementItem>();
			if(slot != null){
				// A visible red-package marker on a module-page item opens the give-red-package
				// panel instead, and the page stays on the module list.
				if(!slot.is_in_achievement_detail_panel && slot.red_pkg.gameObject.activeSelf){
					UIManager.Instance.StartCoroutine(
						UIManager.Instance.AsyncGetPanel<GiveRedPackagePanel>(
							p=>{
							(p as GiveRedPackagePanel).Open(slot.package_id,slot.module_id_,slot.point_num);
						}));
					return ;
				}
				// Stored so that the next OnRefresh rebuilds the detail view of this module rather
				// than the module list.
				on_module_page = false;
				open_module_id = slot.module_id_;
				OnAchievementDetailRefresh(slot.module_id_);
			}
		}

		private void ReturnClick(GameObject go){
			on_module_page = true;
			OnModuleRefresh();
		}

	}
}
