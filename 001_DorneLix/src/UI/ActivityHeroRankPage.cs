/*
 * Runs the hero ranking activity tab, which asks the server for the ranking and redraws six
 * occupation rows from the reply. FreshData stores the message, starts a close-time countdown, and
 * binds one reused row per occupation. Each row gets the ranker whose occupation_id matches its
 * index. When the countdown reaches zero, the activity panel falls back to its default tab.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;
namespace DorneLix.UI
{
	public class ActivityHeroRankPage : ActivityNormalCSharp {
		
		public ContainerScrollView scroll_view;
		public UILabel lb_time;
		public UILabel lb_time_end;
		public UnityEngine.GameObject btn_combat_up;
		public UnityEngine.GameObject obj_hero_rank_item;
		public UnityEngine.GameObject obj_grid_award;
		public UnityEngine.GameObject obj_end;
		public UnityEngine.GameObject obj_time_desc;
		public Transform tf_flag;

		private const int OccupationLength = 6;

		private MSG_SC_ActivityHeroRankOpen hero_rank_message_;
		
		public override void OnStart ()
		{
			// The list and the flag transform are placed 4 and 5 depths above the parent panel, so
			// the flag draws over the scroll content.
			scroll_view.script_view.panel.depth = parentPanel.depth + 4;
			
			UIPanel panel = tf_flag.GetComponent<UIPanel>();
			if(panel != null)
			{
				panel.depth = parentPanel.depth + 5;
			}
			scroll_view.SetCanScrollFlag(tf_flag);
			scroll_view.Init(obj_hero_rank_item, 1.0f, 0, 0);
			
			UIEventListener.Get(btn_combat_up).onClick = CombatUpClick;
			base.OnStart ();
			
			// The opened flag is set before the panel refreshes its current tab, so the refresh
			// can see it.
			ActivityManager.Instance.HaveOpenHeroRank = true;
			UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
		}
		
		public override void OnRefresh()
		{
			// Only sends the open request; nothing here waits for the reply.
			MSG_CS_ActivityHeroRankOpen message = new MSG_CS_ActivityHeroRankOpen();
			NetworkManager.Instance.SendMessage(message);
		}

		public void FreshData(MSG_SC_ActivityHeroRankOpen message)
		{
			hero_rank_message_ = message;
			
			//先干掉刷新协程
			StopAllCoroutines();
			StartCoroutine(WaitingTime());	
			
			System.DateTime end_time = TimeHelper.ConvertIntDateTime(hero_rank_message_.end_time);
			lb_time_end.text = string.Format(Text.activity_rank_time_desc, end_time.Month, end_time.Day, end_time.Hour, end_time.Minute);
			
			obj_end.SetActive(hero_rank_message_.had_end);
			obj_time_desc.SetActive(!hero_rank_message_.had_end);
			
			scroll_view.HideAll();
			for(int i = 0; i < OccupationLength; ++i)
			{
				// Rows are looked up by index name and created only once, so reward grids are not
				// instantiated again on later refreshes.
				ActivityHeroRankItem rank_item = scroll_view.GetElement<ActivityHeroRankItem>(i.ToString());
				if(rank_item == null)
				{
					rank_item = scroll_view.NewElement<ActivityHeroRankItem>(i.ToString());
					rank_item.InstanciatePrefab(obj_grid_award);
				}
				
				ActivityHeroRankItem.HeroRankData data = new ActivityHeroRankItem.HeroRankData();
				data.rank_ = i;
				// A null result leaves the row in its empty state.
				data.info_ = CheckRankOccupation(i);
				data.message_ = hero_rank_message_;
				
				rank_item.BindData(data);
				rank_item.name = i.ToString();
			}
			
			scroll_view.Reposition();
		}
		
		IEnumerator WaitingTime()
		{
			uint close_time = hero_rank_message_.close_time;
			// close_time is unsigned, so this only catches zero, which means no countdown.
			if(close_time <= 0)
				yield break;
		
			System.DateTime next_date_time = TimeHelper.ConvertIntDateTime(close_time);
			System.TimeSpan span = next_date_time - NetworkManager.Instance.ServerTime;
			if(span.TotalSeconds <= 0)
				yield break;
			// Updates every frame; a span of 90061 seconds shows as 1 day, 1 hour, 1 minute.
			while(span.TotalSeconds > 0)
			{		
				span = next_date_time - NetworkManager.Instance.ServerTime;
				lb_time.text = string.Format(Text.close_count_down_str,span.Days, span.Hours, span.Minutes);
				
				if(span.TotalSeconds <= 0)
					break;
				yield return null;
			}

			if(span.TotalSeconds <= 0)
			{
				// After expiry, waits one second and then switches the panel back to its default
				// tab.
				yield return new WaitForSeconds(1);
				UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
			}
		}
		
		public HeroRankInfo CheckRankOccupation(int occupation)
		{
			List<HeroRankInfo> hero_rank_infos = hero_rank_message_.rankers;
			// Linear search that returns the first ranker with a matching occupation_id, or null
			// if none matches.
			for(int i = 0; i < hero_rank_infos.Count; ++i)
			{
				if(occupation == hero_rank_infos[i].occupation_id)
					return hero_rank_infos[i];
			}

			return null;
		}
		
		void CombatUpClick(UnityEngine.GameObject go)
		{
			// Loads the upgrade-power panel asynchronously and opens it in the callback.
			StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>((p)=>{
				UpgradePowerPanel upgrade_power = p as UpgradePowerPanel;
				upgrade_power.Open(); 
			}, false));
		}
	}
}
