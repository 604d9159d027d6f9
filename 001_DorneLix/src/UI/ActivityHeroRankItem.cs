/*
 * Fills one row of the hero ranking activity list, one row for each occupation index. The page
 * hands in a HeroRankData holding that index, the matching ranker entry (possibly null) and the
 * shared server message, and then calls BindData. BindData then rebuilds the whole row: occupation
 * header, own score and rank, reward icons from the activity's rank config, and the ranker's
 * portrait, wake background and VIP digits. InstanciatePrefab must run once before the first bind,
 * because the reward loop only fills grids it has already created.
 */
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
namespace DorneLix.UI
{
	public class ActivityHeroRankItem : SlotTypeBase {

		/// <summary>
		/// Per-row payload; rank_ is used as the occupation index into occupation strings, sprites
		/// and the rank config list.
		/// </summary>
		public class HeroRankData
		{
			public int rank_;
			public HeroRankInfo info_;
			public MSG_SC_ActivityHeroRankOpen message_;
		}
		public UnityEngine.GameObject obj_hero_other;
		public UnityEngine.GameObject obj_hero_mine;
		public UnityEngine.GameObject obj_my_frame;
		public UISprite sp_occupation;
		public UISprite sp_talent;
		public UISprite sp_vip_level_01;
		public UISprite sp_vip_level_02;
		public TexturePoint tp_icon;
		public UILabel lb_occu_title;
		public UILabel lb_my_combat;	// 战力
		public UILabel lb_my_rank;		// 排名
		public UILabel lb_player_name;
		public UILabel lb_player_level;
		public UILabel lb_player_combat_power_desc;
		public UILabel lb_player_power_num;
		public UnityEngine.GameObject obj_info;
		public UnityEngine.GameObject obj_none;
		public UnityEngine.GameObject obj_vip;
		public UnityEngine.GameObject obj_combat_my;
		public UnityEngine.GameObject obj_rank_my;
		public UnityEngine.GameObject obj_touxiang;
		public UIGrid tf_grid;

		/// <summary>
		/// Created by InstanciatePrefab; its count (four) caps how many rewards a row can show.
		/// </summary>
		private List<GridAward> grid_award_array = new List<GridAward>();

		public HeroRankData RankData { get { return GridData as HeroRankData; } }
		public HeroRankInfo Info { get { return RankData.info_; } }
		public int Rank { get { return RankData.rank_; } }

		public UIEventListener.VoidDelegate IconClick
		{
			set{UIEventListener.Get(sp_talent.gameObject).onClick = value;}
		}
		public MSG_SC_ActivityHeroRankOpen Message { get { return RankData.message_; } }
		
		/// <summary>
		/// A row counts as filled only when a ranker exists with a non-zero guid; otherwise it
		/// shows the empty placeholder.
		/// </summary>
		public override bool Valid{ get { return Info != null && Info.ranker != null && Info.ranker.guid != 0; } }
		
		public override bool BindData(object data)
		{
			GridData = data;
			FreshData();
			return true;
		}
		
		public void InstanciatePrefab(UnityEngine.GameObject obj_templet)
		{
			// Four reward slots are built; extra config rewards are not displayed, and unused
			// slots are hidden later in SetBasicData.
			for(int i= 0; i < 4; i++)
			{
				GridAward grid_award = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, tf_grid.transform, 0.6f);
				grid_award_array.Add(grid_award);
			}
			tf_grid.Reposition();
		}
		
		private void FreshData()
		{
			gameObject.SetActive(true);
			IconClick = HeroIconClick;
			SetBasicData();
			
			obj_info.SetActive(Valid);
			obj_none.SetActive(!Valid);
			lb_player_power_num.text = Valid ? Info.ranker.score.ToString() : "空";
			
			obj_touxiang.SetActive(!Valid);
			
			// The background is reset on every bind because rows are reused; it is replaced only
			// when a wake record is found below.
			sp_talent.spriteName = "iconbg_no";
			lb_player_combat_power_desc.text = string.Format(Text.activity_hero_combat_desc, Text.occupation_string[Rank]);
			
			if(Valid)
			{
				ulong guid = NetworkManager.Instance.Guid;
				// Marks the row as the local player's when the ranker guid equals the logged-in
				// guid, switching the frame and hero widgets.
				bool show_mine = Info.ranker.guid == guid;
				obj_my_frame.SetActive(show_mine);
				
				obj_hero_mine.SetActive(show_mine);
				obj_hero_other.SetActive(!show_mine);
				
				table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(Info.ranker.icon.hero_id);
				if(hero_record != null)
				{
					tp_icon.SetIcon(hero_record.icon);
					// The wake lookup key combines the hero's wake config id with the ranker's
					// star count, so the same hero can get a different background per star level.
					table.HeroWakeRecord hero_wake_record = TableManager.Instance.hero_wake_.GetRecord(TableMetaInfo.HeroWakeMeta.get_map_key(hero_record.wake_conf_id, Info.ranker.icon.star));
					if(hero_wake_record != null)
						sp_talent.spriteName = hero_wake_record.hero_bg_sprite_name;
				}
				
				int vip_level = (int)Info.ranker.vip_level;
				// Two-digit levels are split into digits, e.g. 12 gives index 1 for the first
				// sprite and 2 for the second; 5 uses only the first sprite and hides the second.
				if(vip_level > 9)
				{
					sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level/10%10];
					sp_vip_level_02.spriteName = Atlas.Sprite.user_vip_level[vip_level%10];
				}else
				{
					sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level];
				}
				sp_vip_level_02.gameObject.SetActive(vip_level > 9);
				// Level 0 hides the VIP block entirely.
				obj_vip.SetActive(vip_level > 0);
				
				lb_player_level.text = string.Format(Text.s_LevelString, Info.ranker.level);
				lb_player_name.text = Info.ranker.name;
			}
		}
		
		private void SetBasicData()
		{
			sp_occupation.spriteName = Atlas.Sprite.hero_occupation_icon[Rank];
			lb_occu_title.text = string.Format(Text.activity_hero_occupation_desc, Text.occupation_string[Rank]);

			// Once the activity has ended, the player's own score and rank widgets are hidden.
			obj_combat_my.SetActive(!Message.had_end);
			obj_rank_my.SetActive(!Message.had_end);
			
			if(Valid)
			{
				lb_my_combat.text = Info.score.ToString();
				lb_my_rank.text = Info.my_rank.ToString();
			}else
			{
				lb_my_combat.text = "0";
				lb_my_rank.text = Text.arena_not_on_ranking_list;
			}

			ActivityAdapterHeroRank activity = ActivityManager.Instance.GetActivity(44) as ActivityAdapterHeroRank;
			if(activity == null)return;

			// Rewards come from the config entry at this row's rank; if the rank is past the end
			// of the list, the grids are left unchanged.
			if(activity.RankConfigRecordList != null)
			{
				int k = 0;
				if(Rank < activity.RankConfigRecordList.Count)
				{
					List<table.ActivityRankConfigStruct.Award> item_list = activity.RankConfigRecordList[Rank].award;
					
					for(int i =0;i < grid_award_array.Count;i++)
					{
						// k moves with i, so slot i shows config reward i and any slot beyond the
						// reward count is hidden.
						if(k < item_list.Count)
						{
							GridAward.AwardInfo award  = new GridAward.AwardInfo(item_list[k].type, item_list[k].id, item_list[k].num);
							grid_award_array[i].BindData(award);
							grid_award_array[i].SetDetailClick();
							grid_award_array[i].gameObject.SetActive(true);
						} else {
							grid_award_array[i].gameObject.SetActive(false);
						}
						k++;
					}
				}
			}
		}
		
		private void HeroIconClick(UnityEngine.GameObject go)
		{
			// Viewing another player's info is allowed only while the activity is still running.
			if(!Message.had_end)
				OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(Info.ranker.guid);
		}
	}
}
