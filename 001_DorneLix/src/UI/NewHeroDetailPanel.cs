/*
 * Shows one hero's details in a scrollable panel: portrait, attributes, leader and assist
 * descriptions, fate lines, skills and story, all read from the hero table and from a UserHero.
 * Open stores the hero id and drop mode, then calls RefreshData. RefreshData builds the UserHero,
 * using a table-only one in drop mode or when the hero is not owned, and passes it to each Refresh
 * helper. A coroutine then lays out the scroll table one frame later. The click handlers and the
 * red-dot refresh also read heroId and isHeroDrop, so both must be set before RefreshData runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.UI.Strengthen;


namespace DorneLix.UI
{
	/// <summary>
	/// One display row for a fate, serialized so rows can be wired in the Inspector;
	/// RefreshFateLine fills the labels and the caller toggles obj_fate to show or hide the whole
	/// row.
	/// </summary>
	[System.Serializable]
	public class FateLineInfo
	{
		public UILabel active_lb_fate_name;		// 激活属性名字
		public UILabel active_lb_fate_desc;		// 激活属性描述
		public UILabel inactive_lb_fate_desc;	// 未激活属性描述
		public GameObject obj_fate;
		
		public FateLineInfo()
		{}
		
		/// <summary>
		/// Hides all three labels but not obj_fate; RefreshFateLine calls this first so a reused
		/// row shows only what it turns back on, and inactive_lb_fate_desc stays hidden because
		/// nothing re-enables it.
		/// </summary>
		public void Reset()
		{
			active_lb_fate_name.gameObject.SetActive(false);
			active_lb_fate_desc.gameObject.SetActive(false);
			inactive_lb_fate_desc.gameObject.SetActive(false);
		}
	}
	
	
	public class NewHeroDetailPanel : Panel
	{
		public GameObject closeBtn;
		public HeroPane heroPane;
		public HeroAttrs heroAttrs;
		
		public UIGrid btnGrid;
		public GameObject solidBtn;	
		public GameObject solidRed;
		
		public GameObject attributeDetails;
		
		public UILabel[] heroDetails;
		public UITable heroDetailsTable;//人物故事table
		
		public List<FateLineInfo> fate_line_one;	// 宿命属性列表
		public UITable fataTable;	// 宿命表格
		public GameObject fataRoot;	// 宿命root
		
		public GameObject skillRoot;
		public HeroSkill[] skillDetailsTemp;	//技能显示模板
		public UITable skillTable;
		
		public UILabel storyDetails;
		public UISprite storyBg;//故事背景
		public GameObject scrollFlag;
		public UIScrollView scrollView;
		public UITable scrollViewTable;//整体排版
		private UIPanel mPanel;
		/// <summary>
		/// True when the hero is shown in drop mode; the strengthen button is then hidden, and its
		/// click and the red-dot refresh do nothing.
		/// </summary>
		private bool isHeroDrop = false;
		private int heroId = -1;
		
		protected override void OnEventSetup ()
		{
			UIEventListener.Get (closeBtn).onClick += OnCloseClick;
			UIEventListener.Get (attributeDetails).onClick += OnAttributeDetailClick;
			UIEventListener.Get(solidBtn).onClick += OnSolidClick;
			
			// Assigned with = rather than +=, so this replaces any other stopped-moving handler on
			// the scroll view.
			scrollView.onStoppedMoving = OnStoppedMoving;
			skillRoot.gameObject.SetActive(false);
			mPanel = scrollView.GetComponent<UIPanel> ();
			
			// RefreshUpRed listens to four event ids; OnDestroy must unsubscribe the same four so
			// the destroyed panel is not called back.
			GameEvent.Subscribe(2007, RefreshUpRed);
			GameEvent.Subscribe(2001, RefreshUpRed);
			GameEvent.Subscribe(2000, RefreshUpRed);
			GameEvent.Subscribe(2018, RefreshUpRed);
		}
		
		protected override void OnDestroy ()
		{	
			GameEvent.Unsubscribe(2007, RefreshUpRed);
			GameEvent.Unsubscribe(2001, RefreshUpRed);
			GameEvent.Unsubscribe(2000, RefreshUpRed);
			GameEvent.Unsubscribe(2018, RefreshUpRed);
		}

		/// <summary>
		/// Recomputes the strengthen red dot from the owned hero; it is skipped in drop mode and
		/// when no UserHero is found for heroId.
		/// </summary>
		private void RefreshUpRed(int e, object[] p)
		{
			if(!isHeroDrop)
			{
				UserHero userHero = HeroManager.Instance.GetUserHeroByID(heroId);
				if(userHero != null)
				{
					solidRed.gameObject.SetActive(userHero.HeroHasSomethingToDo());
				}
			}
		}
		
		
		void OnStoppedMoving ()
		{	
			if (mPanel == null)
				mPanel = scrollView.GetComponent<UIPanel> ();			
			// The flag is shown while the scroll panel reports storyBg as not visible; without the
			// needed references it is simply hidden.
			if (storyBg != null && scrollFlag != null && mPanel != null) {
				bool visible = mPanel.IsVisible (storyBg, true);
				scrollFlag.gameObject.SetActive (!visible);
				
			} else if (scrollFlag != null) {
				scrollFlag.gameObject.SetActive(false);	
			}
		}
		
		
		
		private void OnCloseClick (GameObject go)
		{
			Show = false;	
		}
		
		
		private void OnAttributeDetailClick (GameObject go)
		{
			UserHero user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
			if(user_hero != null)
			{
				UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<HeroAttributeDetailPanel>(
					(p)=>{
						(p as HeroAttributeDetailPanel).Open(user_hero);
					}
					, false, false));
			}
		}
		
		private void OnSolidClick(GameObject go)
		{
			if(isHeroDrop)
				return;
			
			UserHero user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
			// Only an owned, active hero can be strengthened; the hero voice is stopped before the
			// strengthen panel is requested.
			if(user_hero != null && user_hero.IsActive)
			{
				HeroManager.Instance.StopHeroSound(heroId);
				UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(
					(p)=>{
						(p as NewHeroStrengthenPanel).Open(user_hero, 0);
					}
					, false, false));
			}
		}
		
		
					
		
		
		/// <summary>
		/// isHeroDrop and heroId must be assigned before RefreshData, which reads both.
		/// </summary>
		public void Open(int heroId_, bool is_drop = false)
		{
			heroPane.playEnteringClips = true;
			heroPane.Open();
			isHeroDrop = is_drop;
			Show = true;
			heroId = heroId_;
			RefreshData ();
			HeroManager.Instance.StopHeroSound(heroId);
		}
		
		
		protected override void OnInvisible ()
		{
			HeroManager.Instance.StopHeroSound(heroId);
		}
		
		/// <summary>
		/// Refreshes only when the given id is the hero on display, so updates for other heroes are
		/// ignored.
		/// </summary>
		public void UpdateHeroInfo (int hero_id_)
		{
			if (heroId == hero_id_) {
				RefreshData ();
			}
		}
		
		
		/// <summary>
		/// In drop mode, or when the player does not own the hero, a UserHero is built from the id
		/// with true as the second argument and the strengthen button is hidden; otherwise the
		/// owned hero is used and the button is shown.
		/// </summary>
		public void RefreshData ()
		{	
			UserHero userHero;
			if(isHeroDrop)
			{
				userHero = new UserHero(heroId, true);
				solidBtn.gameObject.SetActive(false);
			}
			else
			{	
				userHero = HeroManager.Instance.GetUserHeroByID(heroId);
				if(userHero == null)
				{
					userHero = new UserHero(heroId, true);	
					solidBtn.gameObject.SetActive(false);
				}
				else
				{
					solidBtn.gameObject.SetActive(true);
				}
			}
			
			
			// The button grid is repositioned because solidBtn's visibility may have just changed.
			btnGrid.repositionNow = true;
			btnGrid.Reposition();
			solidRed.gameObject.SetActive(userHero.HeroHasSomethingToDo());
			
			// Without a hero table record none of the content sections are refreshed, so the
			// previous content stays.
			HeroRecord tb_hero = TableManager.Instance.hero_.GetRecord (heroId);
			
			if (tb_hero != null)
			{
				heroPane.UpdateContent(userHero, true, true);
				heroAttrs.ShowAttr (userHero, -1);
				RefreshDetails (tb_hero);
				RefreshFate (userHero, tb_hero);
				// skillRoot is enabled here; ShowActiveSkillData hides it again if the hero has no
				// skills.
				skillRoot.gameObject.SetActive(true);
				ShowActiveSkillData(userHero);
				RefreshStory (tb_hero);
				StartCoroutine(RefreshPosition());
			}
		}
		
		
		
		private void RefreshDetails (HeroRecord tb_hero)
		{
			if(heroDetails.Length >= 2)
			{
				heroDetails[0].text = StringTable.getValue(tb_hero.leader_desc);
				heroDetails[1].text = StringTable.getValue(tb_hero.asst_desc);
				heroDetailsTable.repositionNow = true;
				heroDetailsTable.Reposition();
			}
		}
		
		
		/// <summary>
		/// Hero fates fill rows from index 0, and equipment fates continue after the number of hero
		/// fates found. Example with 5 rows, 3 hero fates and 3 equipment fates, all found: hero
		/// fates take rows 0 to 2 and fates_sum becomes 3. Equipment fates then take rows 3 and 4,
		/// and the third one stops because 2 + 3 &gt;= 5. The fate root is hidden when no row was
		/// filled.
		/// </summary>
		private void RefreshFate (UserHero user_hero, HeroRecord tb_hero)
		{
			int fates_sum = 0;
			
			// Every row is hidden first so rows left from a previous hero do not stay visible.
			for(int i = 0; i < fate_line_one.Count; ++i)
			{
				fate_line_one[i].obj_fate.gameObject.SetActive(false);
			}
			
			List<int> hero_fates = tb_hero.fate_id;
			for(int j = 0; j < hero_fates.Count; ++j)
			{
				if(j >= fate_line_one.Count) break;
				
				FateLineInfo fate_line = fate_line_one[j];
				
				if(RefreshFateLine(fate_line, user_hero, hero_fates[j], true))
				{
					fate_line.obj_fate.SetActive(true);
					++fates_sum;
				}
			}
			
			int hero_equip_fate_sum = 0;
			List<int> equip_fates = tb_hero.fate_equip_id;
			for(int k = 0; k < equip_fates.Count; ++k)
			{
				if(k + fates_sum >= fate_line_one.Count) break;
				
				FateLineInfo fate_line = fate_line_one[k + fates_sum];
				
				if(RefreshFateLine(fate_line, user_hero, equip_fates[k], false))
				{
					fate_line.obj_fate.SetActive(true);
					++hero_equip_fate_sum;
				}
			}
			
			fataTable.Reposition();
			fataRoot.gameObject.SetActive(fates_sum > 0 || hero_equip_fate_sum > 0);
		}
		
		
		/// <summary>
		/// Returns true only when the fate record exists. A null hero counts as inactive. For an
		/// inactive hero fate, the name and description are wrapped in the NGUI colour tag
		/// [9a9a9a], and the name also goes through BBCodeGreyscaled. For an inactive equipment
		/// fate, both pass through BBCodeGreyscaled.
		/// </summary>
		private bool RefreshFateLine(FateLineInfo fate_line, UserHero hero, int fate_id, bool is_hero_fate)
		{
			fate_line.Reset();
			HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(fate_id);
			if(tb_fate != null)
			{
				fate_line.active_lb_fate_name.gameObject.SetActive(true);
				fate_line.active_lb_fate_desc.gameObject.SetActive(true);
				if(is_hero_fate)
				{
					bool fate_actived = hero != null ? hero.IsFateActive(tb_fate.id) : false;
					if(fate_actived)
					{
						fate_line.active_lb_fate_name.text = string.Format("{0}:", StringTable.getValue(tb_fate.name));
						// The string-table description is a format string whose {0} receives the
						// hero fate name.
						fate_line.active_lb_fate_desc.text = string.Format(StringTable.getValue(tb_fate.desc), HeroFateRecordExt.GetHeroFateName(tb_fate));
					}
					else
					{
						fate_line.active_lb_fate_name.text = (String.Format("[9a9a9a]{0}:[-]", StringTable.getValue(tb_fate.name))).BBCodeGreyscaled();
						string desc = string.Format(StringTable.getValue(tb_fate.desc), HeroFateRecordExt.GetHeroFateName(tb_fate));
						fate_line.active_lb_fate_desc.text = string.Format("[9a9a9a]{0}[-]", desc);
					}
				}
				else	// 装备宿命
				{
					bool fate_actived = hero != null ? hero.IsEquipFateActive(tb_fate) : false;
					if(fate_actived)
					{
						fate_line.active_lb_fate_name.text = string.Format("{0}:", StringTable.getValue(tb_fate.name));
						// Equipment fates take their format from Description(true) and fill {0}
						// with the equipment fate name instead.
						fate_line.active_lb_fate_desc.text = string.Format(tb_fate.Description(true), HeroFateRecordExt.GetEquipFateName(tb_fate));
					}
					else
					{
						fate_line.active_lb_fate_name.text =string.Format("{0}:", StringTable.getValue(tb_fate.name)).BBCodeGreyscaled();
						// 该文字未激活
						fate_line.active_lb_fate_desc.text = string.Format(tb_fate.Description(true), HeroFateRecordExt.GetEquipFateName(tb_fate)).BBCodeGreyscaled();
					}
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Skills come from the given hero, but the table record is checked again for the stored
		/// heroId; if it is missing, the method returns without touching the templates.
		/// </summary>
		private void ShowActiveSkillData(UserHero userHero)
		{
			HeroRecord tb_hero = TableManager.Instance.hero_.GetRecord(heroId);
			if(tb_hero == null)
				return;
			// All templates are hidden first, and then only as many skills as there are templates
			// are bound. For example, 5 skills with 4 templates shows 4, and each root is renamed
			// to its index.
			for (int i = 0; i < skillDetailsTemp.Length; ++i)
			{
				skillDetailsTemp[i].skillRoot.gameObject.SetActive(false);
			}
			
			List<ISkillData> skillList = userHero.skills.skillList;
			for (int i = 0; i < skillList.Count; ++i)
			{
				if(i >= skillDetailsTemp.Length)
					break;
				skillDetailsTemp[i].BindData(userHero, skillList[i]);
				skillDetailsTemp[i].skillRoot.name = i.ToString();
			}
			skillTable.Reposition();
			skillRoot.gameObject.SetActive(skillList.Count > 0);
		}
		
		/* 英雄故事 */
		private void RefreshStory (HeroRecord tb_hero)
		{
			storyDetails.text = StringTable.getValue (tb_hero.desc);				
		}
		
			
		
		/// <summary>
		/// yield return null waits one frame so the labels set above have their new text before the
		/// whole scroll table is repositioned and the scroll position reset; OnStoppedMoving then
		/// updates the scroll flag for the new layout.
		/// </summary>
		IEnumerator RefreshPosition()
		{
			yield return null;
			scrollViewTable.repositionNow = true;
			scrollViewTable.Reposition();
			
			scrollView.ResetPosition();

    		OnStoppedMoving();	//	这个方法可以直接执行
		}
	 
		
	}
}
