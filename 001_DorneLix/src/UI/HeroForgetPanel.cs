/*
 * Shows what forgetting one hero would return and sends the forget request. Open stores the hero
 * index in index_, and RefreshMoneyNeed and RefreshPage both read it back through HeroManager, so
 * it must be set before they run. RefreshMoneyNeed fills the hero header and the gold and diamond
 * costs from rows 4 and 5 of the G_HERO_FORGET_RETURN_SCALE global record. RefreshPage builds one
 * return list per page from the hero's levels, talent tiers and wake stars, scaled by percentages
 * from the same record. The two toggles switch which scroll view is visible, and the OK button
 * sends whether the gold toggle is on.
 */
using proto;
using table;
using DorneLix.TableMetaInfo;
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI {
	public class HeroForgetPanel : Panel {
		public UILabel hero_name;		
		public GameObject hero_hoder;	
		public UILabel hero_level;		
		public UILabel hero_talent_level;
		public UILabel hero_wake_level;
		public HeroSkillDetails[] hero_skills;

		public GameObject close_btn;

		public UIToggle[] toggles;

		public UILabel toggles_need_gold_num;     
		public UILabel toggles_need_diamond_num;

		public ContainerScrollView container_scroll_view_gold;
		public ContainerScrollView container_scroll_view_diamond;

		public Transform arrow_gold;
		public Transform arrow_diamond;

		public GameObject hero_forget_detail_item;

		public GameObject cancel_btn;
		public GameObject ok_btn;

		private GameObject grid_award_temp;     //奖励图片
		/// <summary>
		/// Created once from grid_award_temp under hero_hoder on the first refresh, then rebound to
		/// the new hero on later refreshes.
		/// </summary>
		private GridAward grid_award;	//奖励预设

		/// <summary>
		/// Hero index of the open page. It is passed to GetUserHeroByID as an int and sent with the
		/// forget request.
		/// </summary>
		[HideInInspector]
		public uint index_;

		/// <summary>
		/// Totals computed by RefreshMoneyNeed. They keep their previous values when the global
		/// record has fewer than five or six rows.
		/// </summary>
		private int need_totle_gold_num;
		private int need_totle_diamond_num;

		//金币本地价格
		private int gold_local_price;
		//钻石本地价格
		private int diamond_local_price;

		//英雄遣散金币返还系数星
		private int star_coefficient;
		//英雄遣散金币返还系数天赋
		private int talent_coefficient;
		//英雄遣散金币返还系数等级
		private int level_coefficient;

		protected override void OnLoadRes(){
			AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
		}

		/// <summary>
		/// The grid_award asset is fetched here, so OnLoadRes must have queued it. The detail item
		/// is only a template: it is hidden here and handed to both scroll views by InitComponent.
		/// </summary>
		protected override void OnEventSetup() {
			grid_award_temp = GetLoadRes ("Prefabs_UI/Common/grid_award") as GameObject;


			hero_forget_detail_item.SetActive(false);

			UIEventListener.Get(close_btn).onClick += OnCloseClick;
			UIEventListener.Get(cancel_btn).onClick += OnCancelBtnClick;
			UIEventListener.Get(ok_btn).onClick += OnOkBtnClick;

			// Toggle 0 is the gold page and toggle 1 the diamond page. Open and OnOkBtnClick both
			// depend on this order.
			UIEventListener.Get(toggles[0].gameObject).onClick += OnGoldToggleClick;
			UIEventListener.Get(toggles[1].gameObject).onClick += OnDiamondToggleClick;

			//选中互斥
			toggles[0].group = toggles[1].group = GenTabGroupValue();

			//可滑动指示
			container_scroll_view_gold.SetCanScrollFlag(arrow_gold);
			container_scroll_view_diamond.SetCanScrollFlag(arrow_diamond);

			InitComponent ();
		}

		void OnCloseClick(GameObject go){
			Show = false;
		}

		void OnCancelBtnClick(GameObject go){
			Show = false;
		}

		void OnGoldToggleClick(GameObject go){
			container_scroll_view_gold.gameObject.SetActive (true);
			container_scroll_view_diamond.gameObject.SetActive (false);
		}

		void OnDiamondToggleClick(GameObject go){
			container_scroll_view_gold.gameObject.SetActive (false);
			container_scroll_view_diamond.gameObject.SetActive (true);
		}

		/// <summary>
		/// toggles[0].value is true while the gold page is selected, so the request carries the
		/// page choice as a bool. The panel closes without waiting for a reply.
		/// </summary>
		void OnOkBtnClick(GameObject go){
			HeroSoulSoldManager.Instance.Send_MSG_CS_HeroForget (index_, toggles [0].value);
			Show = false;

		}

		/// <summary>
		/// Resets to the gold page every time: the gold toggle is forced on and only the gold view
		/// is active. Both pages are rebuilt here, so switching toggles later needs no refresh.
		/// </summary>
		public void Open(uint index){
			Show = true;
			index_ = index;

			toggles[0].value = true;

			RefreshMoneyNeed();
			RefreshPage(true);
			RefreshPage(false);

			container_scroll_view_gold.gameObject.SetActive (true);
			container_scroll_view_diamond.gameObject.SetActive (false);
		}

		protected override void OnVisible ()
		{
			base.OnVisible ();

			//转生指导
			GuideManager.Instance.SpecialGuideTriggerCheck (GetType().Name, new List<int>(), true, false, true);
		}

		protected override void OnInvisible ()
		{
			base.OnInvisible ();

			// When the goblin merchant panel is visible as this panel closes, its goods are
			// refreshed with true.
			if (UIManager.Instance.IsPanelVisible<GoblinMerchantPanel> ()) {
				UIManager.Instance.GetPanel<GoblinMerchantPanel> ().RefreshAllgoods (true);
			}
		}

		public void InitComponent(){
			// Both views use the same hidden template with the same layout arguments.
			container_scroll_view_gold.Init (hero_forget_detail_item.gameObject, 1, 0, 0);
			container_scroll_view_diamond.Init (hero_forget_detail_item.gameObject, 1, 0, 0);
		}

		/// <summary>
		/// A missing hero or hero record leaves every label and total as it was. A missing global
		/// record returns after the header is filled but before the cost labels change.
		/// </summary>
		void RefreshMoneyNeed(){
			UserHero user_hero = HeroManager.Instance.GetUserHeroByID ((int)index_);
			if (user_hero == null) {
				return;
			}
			HeroRecord hero_record = TableManager.Instance.hero_.GetRecord (user_hero.RawInfo.id);
			if (hero_record == null) {
				return;
			}
			hero_name.text = StringTable.getValue (hero_record.name);

			#region 头像
			if (grid_award_temp != null) {
				// Created only once. Later refreshes rebind the same GridAward to the new hero
				// index.
				if (grid_award == null) {
					grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp,hero_hoder.transform).GetComponent<GridAward>();
				}

				if (grid_award != null) {
					grid_award.BindData (new GridAward.AwardInfo ((int)proto.Constant.EAWARD.ITEM_TYPE_HERO, (int)index_, 1));
				}
			}
			#endregion

			hero_level.text = user_hero.RawInfo.level.ToString() + Text.level;
			hero_talent_level.text = user_hero.RawInfo.talent_level.ToString() + Text.talent_level_up;
			hero_wake_level.text = "+" + user_hero.RawInfo.star.ToString ();

			GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_RETURN_SCALE");
			if(record == null)
			{
				return;
			}

			// Cost with row values v0 to v3: the star factor is max(v2/100*star, v2/100) and the
			// talent factor is the same with v3. The cost is v0 * v1/100 * level * both factors,
			// floored at v0. Example: v = 100, 50, 50, 50, star 3, talent 2, level 8 gives factors
			// 1.5 and 1.0, then 0.5*8*1.5*1.0 = 6, so the cost is 600. At star 0 the star factor
			// stays 0.5.
			if(record.rst_int.Count >= 5)
			{//金币
				GlobalStruct.Rst_int rst_int_4 = record.rst_int[4];

				float c0 = Math.Max(rst_int_4.value[2] / 100.0f * user_hero.RawInfo.star, rst_int_4.value[2] / 100.0f);
				float c1 = Math.Max(rst_int_4.value[3] / 100.0f * user_hero.RawInfo.talent_level, rst_int_4.value[3] / 100.0f);
				float c2 = rst_int_4.value[1] / 100.0f * user_hero.RawInfo.level * c0 * c1;
				float c3 = rst_int_4.value[0] * c2;
				need_totle_gold_num = Math.Max(rst_int_4.value[0], (int)c3);
			}
			// Same formula as the gold cost, read from row 5.
			if(record.rst_int.Count >= 6)
			{//钻石
				GlobalStruct.Rst_int rst_int_5 = record.rst_int[5];

				float c0 = Math.Max(rst_int_5.value[2] / 100.0f * user_hero.RawInfo.star, rst_int_5.value[2] / 100.0f);
				float c1 = Math.Max(rst_int_5.value[3] / 100.0f * user_hero.RawInfo.talent_level, rst_int_5.value[3] / 100.0f);
				float c2 = rst_int_5.value[1] / 100.0f * user_hero.RawInfo.level * c0 * c1;
				float c3 = rst_int_5.value[0] * c2;
				need_totle_diamond_num = Math.Max(rst_int_5.value[0], (int)c3);
			}

			toggles_need_gold_num.text = need_totle_gold_num.ToString ();
			toggles_need_diamond_num.text = need_totle_diamond_num.ToString ();
		}

		/// <summary>
		/// Reuses the element keyed by index in the chosen view, or creates it if it is missing.
		/// Because of this, running RefreshPage again with the same key sequence rebinds existing
		/// rows instead of adding new ones.
		/// </summary>
		void AddOneItem(int index, ReturnPropType propType, bool is_gold, UserAwardInfo awardInfo, int return_scale){
			HeroForgetDetailItem item ;
			if(is_gold){
				item = container_scroll_view_gold.GetElement<HeroForgetDetailItem> (index.ToString ());
				if (item == null) {
					item = container_scroll_view_gold.NewElement<HeroForgetDetailItem> (index.ToString ());
				}
			}else{
				item = container_scroll_view_diamond.GetElement<HeroForgetDetailItem> (index.ToString ());
				if (item == null) {
					item = container_scroll_view_diamond.NewElement<HeroForgetDetailItem> (index.ToString ());
				}
			}
			item.gameObject.name = index.ToString ();

			ReturnThing thing = new ReturnThing ();
			thing.return_prop_type = propType;
			thing.is_gold = is_gold;
			thing.return_scale = return_scale;
			thing.awardInfo = awardInfo;
			item.BindData (thing);
		}


		/// <summary>
		/// Rows are added in this order: experience items, talent materials, wake souls, wake
		/// items, then talent gold. Each row is keyed by dealCount, which starts at -1 and is
		/// incremented before every add, giving keys 0, 1, 2 and so on. Any goto over jumps past
		/// all later sections straight to the reposition.
		/// </summary>
		void RefreshPage(bool is_gold){
			// Entries of an earlier, longer page are hidden; BindData shows each entry it fills.
			(is_gold ? container_scroll_view_gold : container_scroll_view_diamond).HideAll ();

			UserHero user_hero = HeroManager.Instance.GetUserHeroByID ((int)index_);
			if (user_hero == null) {
				return;
			}

			GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_RETURN_SCALE");
			if(record.rst_int.Count < 4)
			{
				return;
			}
			GlobalStruct.Rst_int return_scale ;
			// The gold page uses row 1 when the level is below row 0 value 0, and row 2 at or
			// above it. The diamond page always uses row 3. Example: with threshold 30 and level
			// 25, the gold page takes row 1.
			if (is_gold && user_hero.RawInfo.level < record.rst_int[0].value[0]) {
				return_scale = record.rst_int [1];
			}else if(is_gold && user_hero.RawInfo.level >= record.rst_int[0].value[0]){
				return_scale = record.rst_int [2];
			}else {
				return_scale = record.rst_int[3];
			}

			HeroRecord hero_record = TableManager.Instance.hero_.GetRecord (user_hero.RawInfo.id);
			if (hero_record == null) {
				return;
			}

			// Each return_scale value is the percentage for one section, and a missing value skips
			// that section. percent is reassigned per section and passed along with each row.
			int dealCount = -1;
			float percent = 100;
			if(return_scale.value.Count > 0)
			{//经验
				percent = return_scale.value[0];

				int total_exp = 0;
				// Experience spent to reach the current level: the max_exp of every level entry
				// from 0 to level minus 1, skipping missing entries, plus the current exp.
				// Example: a total of 1000 at 80 percent becomes 800.
				for (int i = 0; i < user_hero.RawInfo.level; ++i) {
					HeroLevelRecord hero_level_record = TableManager.Instance.hero_level_.GetRecord (HeroLevelMeta.get_map_key (hero_record.levelup_conf_id, i));
					if (hero_level_record != null) {
						total_exp += hero_level_record.max_exp;
					}
				}
				total_exp += user_hero.RawInfo.exp;


				total_exp = (int)(total_exp * (percent / 100f));


				GlobalRecord expFromPropItemGlobalRecord = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_EXP_ITEM_ID");
				if(expFromPropItemGlobalRecord.rst_int.Count < 2){
					goto over;
				}
				GlobalStruct.Rst_int expDeal = expFromPropItemGlobalRecord.rst_int[0];
				GlobalStruct.Rst_int propItemID = expFromPropItemGlobalRecord.rst_int[1];
				if(propItemID.value.Count <= 0){
					goto over;
				}

				int cur_prop_item_id = propItemID.value[0];
				// Picks the first item whose expDeal threshold is negative or not below total_exp.
				// If none matches, or propItemID runs out first, item 0 is kept. Example:
				// thresholds 500 and 5000 with a total of 2500 choose item 1.
				for(int i = 0; i < expDeal.value.Count; ++ i){
					if(i >= propItemID.value.Count){
						break;
					}
					if(expDeal.value[i] < 0 || total_exp <= expDeal.value[i])
					{
						cur_prop_item_id = propItemID.value[i];
						break;
					}
				}

				PropItemRecord record_ = TableManager.Instance.prop_item_.GetRecord (cur_prop_item_id);
				// The chosen item must grant hero experience through exactly one use parameter
				// with a positive amount. Otherwise everything from here on is skipped.
				if(record_ == null || record_.use_gen_type != (int)PropItemUseGenType.PROPITEMUSEGENTYPE_HERO_EXP
				   || record_.use_gen_param.Count != 1 || record_.use_gen_param[0].cnt <= 0)
				{
					goto over;
				}
				int cur_prop_item_exp = record_.use_gen_param[0].cnt;
				
				// Only whole items are returned, and the remainder is converted with item 0 below.
				// Example: 2500 exp with a 1000 exp item gives 2 items and leaves 500, which a 100
				// exp item 0 turns into 5. Any exp below item 0's amount is dropped.
				int cnt = total_exp / cur_prop_item_exp;
				
				if( cnt > 0)
				{
					UserAwardInfo award = new UserAwardInfo();
					award.type = (int)proto.Constant.EAWARD.ITEM;
					award.id = cur_prop_item_id;
					award.num = cnt;

					dealCount ++;
					AddOneItem (dealCount, ReturnPropType.Exp, is_gold, award, (int)percent);
				}

				total_exp = total_exp % cur_prop_item_exp;
				
				
				cur_prop_item_id = propItemID.value[0];
				record_ = TableManager.Instance.prop_item_.GetRecord (cur_prop_item_id);
				if(record_ == null || record_.use_gen_type != (int)PropItemUseGenType.PROPITEMUSEGENTYPE_HERO_EXP
				   || record_.use_gen_param.Count != 1 || record_.use_gen_param[0].cnt <= 0)
				{
					goto over;
				}
				cur_prop_item_exp = record_.use_gen_param[0].cnt;
				
				cnt = total_exp / cur_prop_item_exp;
				
				if( cnt > 0)
				{
					UserAwardInfo award = new UserAwardInfo();
					award.type = (int)proto.Constant.EAWARD.ITEM;
					award.id = cur_prop_item_id;
					award.num = cnt;

					dealCount ++;
					AddOneItem (dealCount, ReturnPropType.Exp, is_gold, award, (int)percent);
				}
			}

			List<UserAwardInfo> awards = new List<UserAwardInfo> ();
			int talent_gold_num = 0;
			if(return_scale.value.Count > 1)
			{//天赋
				percent = return_scale.value[1];

				int talent_level = user_hero.RawInfo.talent_level;
				int talent_id = -1;
				HeroTalentRecord hero_talent_record;
				int cur_prop_item_cnt = 0;
				
				// g0 scales material counts and g1 scales gold costs; both are looked up by the
				// hero's aptitude.
				float g0 = TableManager.Instance.GetHeroTalentConsumeFactor(hero_record.aptitude);
				float g1 = TableManager.Instance.GetHeroTalentConsumeGoldFactor(hero_record.aptitude);
				// Covers talent tiers 0 through talent_level inclusive, read with group key 0. The
				// loop stops at the first missing tier, so no later tier is counted.
				for (int i = 0; i <= talent_level; ++i) {
					//天赋读表
					talent_id = HeroTalentMeta.get_map_key(0, i);
					hero_talent_record = TableManager.Instance.hero_talent_.GetRecord(talent_id);
					if(hero_talent_record == null)
					{
						break;
					}
					//天赋材料返还
					for(int j = 0; j < hero_talent_record.need_material.Count; ++ j)
					{
						HeroTalentStruct.Need_material cur_need_material = hero_talent_record.need_material[j];
						
						float c0 = cur_need_material.num * g0;
						
						// Each material entry returns at least 1 before the section percent is
						// applied, even when num * g0 truncates to 0. Counts are merged by item id
						// in awards.
						cur_prop_item_cnt = Math.Max(1, (int)c0);

						
						if(cur_prop_item_cnt > 0)
						{
							bool is_have = false;
							for(int k = 0; k < awards.Count; ++ k)
							{
								if(awards[k].id == cur_need_material.id)
								{
									awards[k].num += cur_prop_item_cnt;
									is_have = true;
									break;
								}
							}
							if(!is_have)
							{
								UserAwardInfo award = new UserAwardInfo();
								award.type = (int)proto.Constant.EAWARD.ITEM;
								award.id = cur_need_material.id;
								award.num = cur_prop_item_cnt;

								awards.Add(award);
							}
						}
					}

					//天赋金钱返还
					if(hero_talent_record.need_gold > 0)
					{
						float c0 = hero_talent_record.need_gold * g1;
						talent_gold_num += Math.Max(1, (int)c0);
					}

					//天赋点返还
					HeroTalentPointRecord hero_talent_point_record = null;
					// Each talent point of the tier adds its own materials and gold under the same
					// scaling and merge rules. Missing point records are skipped.
					for(int j = 0; j < hero_talent_record.talent_point.Count ; ++ j)
					{
						HeroTalentStruct.Talent_point cur_talent_point = hero_talent_record.talent_point[j];
						hero_talent_point_record = TableManager.Instance.hero_talent_point_.GetRecord(cur_talent_point.id);
						if(hero_talent_point_record == null)
						{
							continue;
						}
						
						for(int k = 0; k < hero_talent_point_record.need_material.Count; ++ k)
						{
							HeroTalentPointStruct.Need_material cur_need_material = hero_talent_point_record.need_material[k];
							
							float c0 = cur_need_material.num * g0;
							
							cur_prop_item_cnt = Math.Max(1, (int)c0);

							if(cur_prop_item_cnt > 0)
							{
								bool is_have = false;
								for(int l = 0; l < awards.Count; ++ l)
								{
									if(awards[l].id == cur_need_material.id)
									{
										awards[l].num += cur_prop_item_cnt;
										is_have = true;
										break;
									}
								}
								if(!is_have)
								{
									UserAwardInfo award = new UserAwardInfo();
									award.type = (int)proto.Constant.EAWARD.ITEM;
									award.id = cur_need_material.id;
									award.num = cur_prop_item_cnt;
									
									awards.Add(award);
								}
							}
						}
						if(hero_talent_point_record.need_gold > 0)
						{
							float c0 = hero_talent_point_record.need_gold * g1;
							talent_gold_num += Math.Max(1, (int)c0);
						}
					}
				}
				// The percent is applied after merging, floored at 1 per item. Example: 7 items at
				// 50 percent gives 3.
				for(int i = 0; i < awards.Count; ++ i){

					//替换
					awards[i].num = Math.Max(1, (int)(awards[i].num * (percent / 100f)));



					dealCount ++;
					AddOneItem(dealCount, ReturnPropType.Talent, is_gold,awards[i], (int)percent);
				}
			}
			
			
			
			int starNum = user_hero.RawInfo.star;
			
			int star_soul_num = 0;
			
			
			//tempAwards里面包含碎片
			List<UserAwardInfo> tempAwards = new List<UserAwardInfo> ();
			
			// Wake costs are summed whether or not the soul and item sections run. This covers
			// stars 0 through star inclusive and skips missing records. soul_need is added each
			// time, and item_need_id counts are merged when the id is not negative and the count
			// is positive.
			for (int i = 0; i <= starNum; ++i) {
				HeroWakeRecord hero_wake_record = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(hero_record.wake_conf_id, i));
				if(hero_wake_record == null)
					continue;
				star_soul_num += hero_wake_record.soul_need;
				
				
				if(hero_wake_record.item_need_id >= 0 && hero_wake_record.item_need_num > 0)
				{
					bool isHave = false;
					for(int j = 0; j < tempAwards.Count; ++ j){
						if(tempAwards[j].id == hero_wake_record.item_need_id){
							tempAwards[j].num += hero_wake_record.item_need_num;
							isHave = true;
							break;
						}
					}
					if(!isHave){
						UserAwardInfo award = new UserAwardInfo();
						award.type = (int)Constant.EAWARD.ITEM;
						award.id = hero_wake_record.item_need_id;
						award.num = hero_wake_record.item_need_num;
						
						tempAwards.Add(award);
					}
				}
			}
			
			// The soul return is paid as a SOUL award whose id is the hero's own id. A total of 0
			// souls adds no row.
			if(return_scale.value.Count > 2)
			{//碎片
				percent = return_scale.value[2];
				//碎片
				if(star_soul_num > 0)
				{
					
					
					star_soul_num = Math.Max(1, (int)(star_soul_num * (percent / 100f)));
					
					UserAwardInfo award = new UserAwardInfo();
					award.type = (int)(Constant.EAWARD.SOUL);
					award.id = user_hero.RawInfo.id;
					award.num = star_soul_num;
					
					dealCount ++;
					AddOneItem(dealCount, ReturnPropType.Soul, is_gold, award, (int)percent);
				}
			}
			

			if(return_scale.value.Count > 3)
			{//转生
				percent = return_scale.value[3];
				// Wake items are scaled by value 3, floored at 1, and tagged as Soul rows.
				for(int i = 0; i < tempAwards.Count; ++ i){
					
					tempAwards[i].num = Math.Max(1, (int)(tempAwards[i].num * (percent / 100f)));
					
					dealCount ++;
					AddOneItem (dealCount, ReturnPropType.Soul, is_gold, tempAwards[i], (int)percent);

				}
			}
			


			// Value 4 only updates percent here; no row is added for it.
			if(return_scale.value.Count > 4)
			{
				percent = return_scale.value[4];
			}
			

			// Talent gold from all tiers and points is scaled by value 5, floored at 1, and
			// becomes a GOLD award with id -1.
			if(return_scale.value.Count > 5)
			{//天赋金币
				percent = return_scale.value[5];
				if(talent_gold_num > 0)
				{
					talent_gold_num = Math.Max(1, (int)(talent_gold_num * (percent / 100f)));

					UserAwardInfo award = new UserAwardInfo();
					award.type = (int)proto.Constant.EAWARD.GOLD;
					award.id = -1;
					award.num = talent_gold_num;

					dealCount ++;
					AddOneItem(dealCount, ReturnPropType.Gold, is_gold, award, (int)percent);
				}
			}
		// Reached either normally or by goto. The page's view is laid out again after its rows
		// change.
		over:
			;
			if (is_gold) {
				container_scroll_view_gold.Reposition (true, true);
			} else {
				container_scroll_view_diamond.Reposition (true, true);
			}
		}

	}
}
