/*
 * Shows the hero at one lineup position together with its equipment, fates and the rest of the
 * lineup. From here the player can switch heroes, equip all, strengthen equipment, or open the
 * detail, strengthen and equipment panels. Open stores the team and position indices, and
 * RefreshLocalLineUpProxy builds a proxy from LineUpManager's lineup and attaches a LineUpAdjust
 * to it. RefreshUserData then reads the LineUpPos at that index to fill every section. Six
 * equipment slots and four lineup squares are created once in OnEventSetup and rebound on each
 * refresh, and the click handlers act on the lineUpPos that was loaded last.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.UI.Strengthen;


namespace DorneLix.UI{
	/// <summary>
	/// One fate badge with a background sprite, a name label and a tip; AddTips adds the tip at
	/// runtime, and it is hidden from the Inspector.
	/// </summary>
	[System.Serializable]
	public class UserFatalism
	{
		public UISprite bg;
		public UILabel fatalisName;
		[HideInInspector]
		public ButtonTips tip;
		
		public UserFatalism(string bgNmae,string fatalismName_)
		{
			bg.spriteName = bgNmae;
			fatalisName.text = fatalismName_;
		}
		
		/// <summary>
		/// Adds and configures the ButtonTips only once, so later calls do nothing; RefreshUserData
		/// writes tip.tipsText and needs this to have run.
		/// </summary>
		public void AddTips()
		{
			if(tip == null)
			{
				tip = bg.gameObject.AddComponent<ButtonTips>();
				tip.tipsPivot = TipsPanel.ePivot.up;
				tip.tipsHyperlink = TipsPanel.eHyperlink.tips;
				
				tip.SetEventListner();
				tip.RemoveClick();
			}
		}
	}
	
	
	
	public class NewHeroOnLineDetailPanel : Panel
	{
		public GameObject closeBtn;
		public HeroPane heroPane;
		public GameObject heroBox;//英雄信息
		public GameObject heroSolidBtn;	//英雄模块固化按钮
		public GameObject solidRed;
		
		public UIGrid gridEquip;
		public GameObject equipItem;
		
		public GameObject suitChangeBtn;	//换装按钮
		public GameObject suitChangeRed;
		public GameObject equipSolidBtn;	//装备一健固化按钮
		public GameObject equipSolidRed;
		
		public HeroAttrs heroAttrs;//人物属性
		
		public UserFatalism[] fatalisms;
		public UIGrid fatagrid;
		public GameObject none_fata;
		
		public UIGrid gridHero;//阵容

		/****格子****/
		private GameObject gridHeroRectangle;
		
		private GameObject gridEquipTemp;
		
		/// <summary>
		/// Filled in OnEventSetup with four lineup squares and six equipment items; RefreshLineUp
		/// and RefreshEquips index them by position.
		/// </summary>
		private List<GridHeroSquare> heroItems = new List<GridHeroSquare>();
		
		private List<NewHeroOnlineEquipItem> equipItems = new List<NewHeroOnlineEquipItem>();
		
		/*****格子*****/
		
		private int TeamIndex;
		
		private int HeroLineUpIndex;
		
		private LineUpPos lineUpPos;

		/// <summary>
		/// Maps each equipment type to the number that RefreshEquips writes into that slot's object
		/// name; it is replaced with the full map in OnEventSetup.
		/// </summary>
		private Dictionary<table.EquipItemType,int> mEquipSortDic = new Dictionary<table.EquipItemType,int>();
		
		/// <summary>
		/// Both are kept for the panel's lifetime and rebuilt on each open or hero change;
		/// Sync2Server sends changes made through the adjuster.
		/// </summary>
		private UserLineUpProxy local_lineup_proxy = new UserLineUpProxy();
		private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
		
		/// <summary>
		/// Table id of the hero last shown; its sound is stopped before another hero is displayed,
		/// and the value is -1 before anything is shown.
		/// </summary>
		private int showing_hero_id = -1;
				
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup ()
		{
			// Uses the same paths registered in OnLoadRes, so those prefabs must already be
			// loaded.
			gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
			gridEquipTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
			UIEventListener.Get (closeBtn).onClick += OnCloseClick;
			
			UIEventListener.Get (heroBox).onClick += OnHeroClick;	
			UIEventListener.Get(heroSolidBtn).onClick += OnHeroSolidBtnClick;
			
			UIEventListener.Get (suitChangeBtn).onClick += OnSuitChangeBtnClick;
			UIEventListener.Get (equipSolidBtn).onClick += OnEquipSolidBtnClick;

			// Each of the six equipment slots gets a GridEquipSquare cloned into it, and its icon
			// clicks go to EquipDetailClick.
			for(int i = 0; i < 6; i++)
			{
				NewHeroOnlineEquipItem equipItem_ = UICommon.InstantiatePrefabToHolder(equipItem, gridEquip.transform, 1.0f, 0f, 0f).GetComponent<NewHeroOnlineEquipItem>();
				equipItem_.CloneItem(gridEquipTemp);
				equipItem_.gridEquip.IconClick = EquipDetailClick;
				equipItems.Add(equipItem_);
			}
			gridEquip.Reposition();
			//hero
			for(int i = 0; i < 4; i++)
			{

				GridHeroSquare heroItem = UICommon.InstantiatePrefabToHolder(gridHeroRectangle.gameObject, gridHero.transform, 1.0f, 0f, 0f).GetComponent<GridHeroSquare>();
				heroItems.Add(heroItem);
			}

			gridHero.Reposition();
			// Tips are attached once here so every badge's tip exists before RefreshUserData
			// writes to it.
			for (int i = 0; i < fatalisms.Length; ++i)
			{
				fatalisms[i].AddTips();
			}
			
			mEquipSortDic = new Dictionary<table.EquipItemType,int>
			{
				{table.EquipItemType.EIT_Weapon,4},		
				{table.EquipItemType.EIT_Clothes,0},		
				{table.EquipItemType.EIT_Cap,1},			
				{table.EquipItemType.EIT_Shoes,2},		
				{table.EquipItemType.EIT_ComEquip0,5},		
				{table.EquipItemType.EIT_ComEquip1,3}		
			};
		}
		
		/// <summary>
		/// The indices are stored first because RefreshLocalLineUpProxy and RefreshUserData both
		/// read them.
		/// </summary>
		public void Open(int teamIndex, int heroLineUpIndex)
		{
			heroPane.Open();
			Show = true;
			TeamIndex = teamIndex;
			HeroLineUpIndex = heroLineUpIndex;
			RefreshLocalLineUpProxy();
			RefreshUserData();
		}
		
		/// <summary>
		/// Reloads the position from the proxy to stop the current hero's sound; nothing happens if
		/// the position or its hero is empty.
		/// </summary>
		protected override void OnInvisible ()
		{
			lineUpPos = local_lineup_proxy.GetLineUpPos(HeroLineUpIndex);
			if(lineUpPos == null)
				return;
			UserHero userHero = lineUpPos.Hero;
			if(userHero == null)
				return;
			
			HeroManager.Instance.StopHeroSound(userHero.heroRecord.id);

		}
		
		public void RefreshLocalLineUpProxy()
		{
			local_lineup_proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(TeamIndex), UserManager.Instance.GetMainHeroID());
			lineup_adjust_.Attach(local_lineup_proxy, true);
			lineUpPos = local_lineup_proxy.GetLineUpPos(HeroLineUpIndex);
		}
		
		/// <summary>
		/// Returns early and keeps the previous content when the position, its hero or the hero's
		/// table record is missing.
		/// </summary>
		private void RefreshUserData()
		{
			lineUpPos = local_lineup_proxy.GetLineUpPos(HeroLineUpIndex);
			if(lineUpPos == null)
				return;
			
			HeroManager.Instance.StopHeroSound(showing_hero_id);
			
			UserHero mainHero = lineUpPos.Hero;
			if(mainHero == null)
				return;
			table.HeroRecord tb_hero = mainHero.heroRecord;

			if(tb_hero == null)
				return;
			
			showing_hero_id = mainHero.RawInfo.id;
			
			heroPane.UpdateContent(mainHero, true, true);
			//英雄阵容
			RefreshChangeHeroData();
			// 宿命数量
			int fate_show_sum = -1;
			// fate_show_sum holds the index of the last filled badge and starts at -1, so the
			// first found fate lands in slot 0; missing fate records are skipped without using a
			// slot.
			for(int i = 0; i < tb_hero.fate_id.Count; ++i)
			{
				table.HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(tb_hero.fate_id[i]);
				if(tb_fate == null)
				{
					continue;
				}
				++fate_show_sum;
				
				if(fatalisms.Length <= fate_show_sum)
					break;
				
				bool fate_actived = mainHero.IsFateActive(tb_fate.id);
				if(fate_actived)
				{
					fatalisms[fate_show_sum].fatalisName.text = StringTable.getValue(tb_fate.name);
				}
				else
				{
					fatalisms[fate_show_sum].fatalisName.text = StringTable.getValue(tb_fate.name).BBCodeGreyscaled();
				}
				
				fatalisms[fate_show_sum].bg.spriteName = ( fate_actived ? Atlas.Sprite.fate_bg[0] : Atlas.Sprite.fate_bg[1] );
				fatalisms[fate_show_sum].tip.tipsText = string.Format("{0}:{1}", StringTable.getValue(tb_fate.name), string.Format(StringTable.getValue(tb_fate.desc), HeroFateRecordExt.GetHeroFateName(tb_fate)));
				
			}
			
			// Equipment fates are added only while badges remain. Example with 4 badges and 3
			// found hero fates: fate_show_sum is 2, and 4 > 3, so the first found equipment fate
			// goes to slot 3. The next one raises the sum to 4 and ends the loop.
			if(fatalisms.Length > (fate_show_sum + 1))
			{
				for(int i = 0; i < tb_hero.fate_equip_id.Count; ++i)
				{
					table.HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(tb_hero.fate_equip_id[i]);
					if(tb_fate == null)
					{
						continue;
					}
					++fate_show_sum;
					
					if(fatalisms.Length <= fate_show_sum)
						break;
					
					bool fate_actived = mainHero.IsEquipFateActive(tb_fate);
					if(fate_actived)
					{
						fatalisms[fate_show_sum].fatalisName.text = StringTable.getValue(tb_fate.name);
					}
					else
					{
						fatalisms[fate_show_sum].fatalisName.text = StringTable.getValue(tb_fate.name).BBCodeGreyscaled();
					}
					
					fatalisms[fate_show_sum].bg.spriteName = ( fate_actived ? Atlas.Sprite.fate_bg[0] : Atlas.Sprite.fate_bg[1] );
					fatalisms[fate_show_sum].tip.tipsText = string.Format(tb_fate.Description(true), HeroFateRecordExt.GetEquipFateName(tb_fate));
				}
			}
			
			none_fata.gameObject.SetActive( fate_show_sum < 4 );
			// Badges 0 to fate_show_sum stay visible: in the example above all four show, and with
			// no fates the sum stays -1 and every badge is hidden.
			for(int i = 0; i < fatalisms.Length; ++i)
			{
				fatalisms[i].bg.gameObject.SetActive(fate_show_sum >= i);	
			}
			
			fatagrid.Reposition();
		}
		// 换英雄
		private void ChangeHero(GameObject go)
		{
			// Looks upward from the clicked object for its square; empty squares are ignored.
			GridHeroSquare heroSquare = go.GetComponentInParent<GridHeroSquare>();
			if(heroSquare == null)
				return;
			if(heroSquare.hero == null)
				return;
			List<LineUpPos> lineuppos = local_lineup_proxy.ListUpHeroList();
			// Finds the clicked hero's position by table id; if nothing matches, HeroLineUpIndex
			// stays unchanged and the same position is reloaded.
			for(int j = 0; j < lineuppos.Count; j++)
			{
				if(lineuppos[j].Hero != null && lineuppos[j].Hero.heroRecord.id == heroSquare.hero.heroRecord.id)
				{
					HeroLineUpIndex = lineuppos[j].lineup_pos_index;
					break;
				}
			}
			
			RefreshLocalLineUpProxy();
			RefreshUserData();
		}
		
		//阵容，装备数据刷新
		public void RefreshChangeHeroData()
		{
			// Requires lineUpPos and its hero to be non-null, which RefreshUserData checks before
			// calling this; the two button red dots pass different flag sets to IsRedPointOn.
			heroAttrs.ShowAttr(lineUpPos.Hero, TeamIndex);
			solidRed.gameObject.SetActive(lineUpPos.Hero.HeroHasSomethingToDo());
			suitChangeRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_, false, false, false, false, HeroLineUpIndex, true));
			equipSolidRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_, false, true, false, false, HeroLineUpIndex));
			RefreshEquips();
			RefreshLineUp();
		}
		
		private void RefreshLineUp()
		{
			List<LineUpPos> herolist = local_lineup_proxy.ListUpHeroList();
			for(int i = 0; i < heroItems.Count; i++)
			{
				// Squares past the end of the lineup list, or for an empty position, are cleared
				// with null; filled squares take the hero from HeroManager by id and switch heroes
				// on click.
				if(herolist.Count > i && herolist[i].Hero != null)
				{
					UserHero userhero =  HeroManager.Instance.GetUserHeroByID(herolist[i].Hero.heroRecord.id);
					
					heroItems[i].ShowRed = herolist[i].Hero != null && herolist[i].IsRedPointOn(lineup_adjust_, true, true, true, true, 0, true);
					heroItems[i].ShowHeroData(userhero);
					heroItems[i].IconClick = ChangeHero;
				}
				else
				{
					heroItems[i].ShowHeroData(null);
				}
			}
		}
	
	
		
		private void RefreshEquips()
		{
			for(int i = 0 ; i < equipItems.Count; i++)
			{
				// Slot i reads Equips[i], so Equips needs at least six entries; the slot's object
				// name becomes the mapped number for (EquipItemType)i, for example "4" for the
				// slot whose index casts to EIT_Weapon.
				EquipItemAdapter userEquip = lineUpPos.Equips[i];
				
				equipItems[i].gameObject.SetActive(true);
				equipItems[i].ShowData(userEquip, i, lineUpPos, lineup_adjust_);
				
				equipItems[i].name = mEquipSortDic[(table.EquipItemType)i].ToString();
			}
			
			gridEquip.repositionNow = true;
			gridEquip.Reposition();
		}
		
		private void EquipSort(params int[] indexes)
		{
		}
		
		private void OnCloseClick (GameObject go)
		{
			Show = false;
		}
		
		private void OnHeroClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
					(p)=>{
						(p as NewHeroDetailPanel).Open(lineUpPos.Hero.RawInfo.id);
					}
					, false, false));
		}

		// 进入强化
		private void OnHeroSolidBtnClick(GameObject go)
		{			
			UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(
					(p)=>{
						(p as NewHeroStrengthenPanel).Open(TeamIndex, HeroLineUpIndex, 0);
					}
					, false, false));
		}
		
		private void OnSuitChangeBtnClick(GameObject go)
		{
			 // A closed or invalid position only shows a notice; otherwise all equipment is
			 // applied through lineup_adjust_, and it is synced only when the result is OK.
			 LineUpPos itemInfo_ = lineUpPos;
            if(itemInfo_ != null )
			{
				if(!itemInfo_.isOpen || !itemInfo_.IsValid())
				{
					UIManager.Instance.Notice(Text.lineup_hero_not_select);
				}
				else
				{
					LineUpAdjustRet ret = lineup_adjust_.HeroEquipAll(itemInfo_.lineup_pos_index , true , false, true);
					
					if (ret == LineUpAdjustRet.OK)
					{
						lineup_adjust_.Sync2Server();
					}
				}
			}
		}
		
		private void OnEquipSolidBtnClick(GameObject go)
		{
			if(!UserManager.Instance.IsFuncOpen(default(table.FunctionID),true))
				return;
			
			//判定 整个阵容是否有装备
			List<EquipItemAdapter> equips = lineUpPos.Equips;
			// The packet is sent only if the position holds at least one equipment; if every entry
			// is null, or the list is empty, a notice is shown instead.
			int none_equip_num = 0;
			for(int i = 0; i < equips.Count; ++i)
			{
				if(equips[i] == null)
				{
					++none_equip_num;
				}
			}
			
			if(none_equip_num == equips.Count)
			{
				UIManager.Instance.Notice(Text.s_EquipLineUpNone);
				return;
			}
			
			// Requests a one-click strengthen for this team and position; the reply is not handled
			// here.
			MSG_CS_EquipItemOper pkt = new MSG_CS_EquipItemOper();
			pkt.type = EquipItemOperType.EIO_OneClickStrength;
			pkt.hero_lineup_pos = HeroLineUpIndex;
			pkt.lineup_index = TeamIndex;
			NetworkManager.Instance.SendMessage(pkt, true);
		}
		
		private void EquipDetailClick(GameObject go)
		{
			// A filled slot opens the equipment detail with SOLID. An empty slot opens the
			// selection list for that type, except the EIT_ComEquip0 slot, which does nothing and
			// also has its add marker hidden by NewHeroOnlineEquipItem.
			NewHeroOnlineEquipItem item = go.GetComponentInParent<NewHeroOnlineEquipItem>();
			
			if(item != null)
			{
				if(item.adapter != null)
				{
					UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>(
					(p)=>{
						(p as NewEquipDetailPanel).Open(TeamIndex, HeroLineUpIndex, item.equipOnLineIndex,item.adapter, true, NewEquipDetailPanel.EquipFuncType.SOLID);
					}
					, false, false));
				}
				else
				{
					if((table.EquipItemType)item.equipOnLineIndex == table.EquipItemType.EIT_ComEquip0){
						return;  
					}

					UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<NewOnLineHeroEquipSelectPanel>(
					(p)=>{
						// Open is called only when the cast succeeds.
						NewOnLineHeroEquipSelectPanel selectPanel = p as NewOnLineHeroEquipSelectPanel;
						if(selectPanel)
							(p as NewOnLineHeroEquipSelectPanel).Open(TeamIndex, HeroLineUpIndex, (table.EquipItemType)item.equipOnLineIndex);
					}
					, false, false));
				}
			}
		}
	}
}	
