/*
 * One slot in a comparison lineup grid. BindData stores a CompareHeroData as GridData, and
 * FreshData redraws the slot from it. Desert island mode adds an HP slider, a dead overlay, a
 * level-limit overlay and a sword icon. Arena mode uses SetElementLimitRelation to show element
 * restraint against another hero. Init must run first so the slot's CompareDragDropItem can read
 * this item while dragging.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DorneLix.Table;

namespace DorneLix.UI{
	public class CompareHeroLineupItem : GridTypeBase
	{

		public UISprite sp_talent;		//天赋底框
		public TexturePoint tp_icon;		//角色头像
		public UISprite occupation_bg;	//职业底框
		public UISprite occupation;		//职业图标
		
		public List<UIToggle> stars;		//星级
		
		public UIGrid grid_; //星级容器

		public GameObject obj_under_level;
		//低等级显示
		public UILabel lb_under_level;
        //添加黄线
        public GameObject obj_add_hero;
		//元素
		public UISprite sp_element;
		//角色头像或为空
		public GameObject obj_dead;
		//等级
		public UILabel lb_level;
		//血量
		public UISlider slider_;    	
	
		public GameObject obj_info;
		
		//无主角
		public GameObject obj_sp_none;
		
		//天赋
		public UISprite talent_bg;
		public UILabel talent_num;
		
		//拖拽
		public CompareDragDropItem drag_drop_item;
		
		//关卡Icon
		public GameObject obj_sword_sprite;		//出剑icon

		public GameObject obj_restrain;
		public GameObject obj_be_restrained;
		
		public UILabel lb_level_02;
		float rate_ = 1.0f;

		public List<Vector3> star_pos;

		/// <summary>
		/// Write-only; it replaces the onClick of the slot's root object.
		/// </summary>
		public UIEventListener.VoidDelegate HeroClick{
			set{
				UIEventListener.Get(this.gameObject).onClick = value;
			}
		}
		
		public CompareHeroData Data
		{
			get
			{
				return GridData as CompareHeroData;
			}
		}
		
		/// <summary>
		/// Reads Data.hero with no null check, so GridData must be a CompareHeroData; HaveHeroData
		/// is the guarded form.
		/// </summary>
		public UserHero heroData{
			get{ return Data.hero; }
		}
		
		public CompareLineUpType LineUpType{
			get{ 
				return Data.type_;
			}
		}
		public bool HaveHeroData{
			get{return Data != null&&heroData != null;}
		}
		/// <summary>
		/// Only IDLE slots in desert island mode can show the under-level overlay.
		/// </summary>
		public bool DisplaySpecialState{
			get{ return Func == ChanllengeFromFunc.DESERTISLAND&&LineUpType == CompareLineUpType.IDLE;}
		}
		
		public ChanllengeFromFunc Func
		{
			get { return Data.function_; }
		}
		
		public int MaxHP{
			get{ return Data.max_hp; }
		}
		
		public int EnemyLeftHP
		{
			get { return Data.left_hp; }
		}
		
		/// <summary>
		/// Starts at 1.0 and is only overwritten for non-enemy heroes with a valid desert island
		/// entry. It returns to 1.0 each time a hero is bound.
		/// </summary>
		public float leftHpRate{
			get{ return rate_;}
		}
		
		public int LimitLevel{
			get{ 
				return Data.limit_level;
			}
		}
		
		public int Index{
			get
			{
				return Data.index_;
			}
		}
		
		public override bool BindData (object data)
		{
			this.GridData = data;			
			FreshData();			
			// Tells the grid whether the slot now holds a hero.
			return (HaveHeroData);
		}
		
		
		void SetElementClick () {
			UIEventListener.Get(sp_element.gameObject ).onClick = delegate(GameObject go) {
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>(delegate(Panel p)
				                                                                                     {
					ElementTipsPanel etp = (ElementTipsPanel)p;
					etp.Open();
				}, false,false));
			};
		}
		
		
		public void Init () {
			// CompareDragDropItem.OnDragStart reads this back-link, so Init must run before any
			// drag.
			drag_drop_item.this_item = this;
			SetElementClick ();
		}
		
		public void SetLevel(string text)
		{
			lb_under_level.text = text;
		}
		
		void FreshData(){
			this.gameObject.SetActive (true);
            obj_add_hero.SetActive(false);
			obj_sp_none.gameObject.SetActive(!HaveHeroData);
			obj_info.gameObject.SetActive (HaveHeroData);
			obj_restrain.SetActive (false);
			obj_be_restrained.SetActive (false);
			if (HaveHeroData) {
				SetStar();
				sp_talent.spriteName = heroData.IconRing;
				tp_icon.gameObject.SetActive(true);
				tp_icon.SetIcon (heroData.heroRecord.icon);
				
				HeroManager.Instance.SetHeroTalentLevel (talent_bg,talent_num,heroData,true);
				occupation.spriteName = heroData.heroRecord.occupation_icon;
				
				sp_element.spriteName = Atlas.Sprite.elemet_type_icon [heroData.heroRecord.element_type];
                sp_element.MakePixelPerfect();
				sp_element.color = heroData.IsElementActive == false ? UICommon.GrayPicColor : UICommon.ColorPicColor;
				
				lb_level.text = heroData.RawInfo.level.ToString();
				lb_level_02.text = "LV:" + heroData.RawInfo.level;
				
				int total_hp_ = MaxHP;
				int left_hp_ = EnemyLeftHP;
				// Resetting here stops a previous hero's rate from carrying over when the slot is
				// rebound.
				rate_ = 1.0f;
				if(LineUpType != CompareLineUpType.ENEMY){
					DesertIslandHero desert_hero_ = DesertIslandManager.Instance.GetDesertHero(heroData.RawInfo.grid_index);
					if(desert_hero_.Valid()){						
						rate_ = desert_hero_.DesertRawInfo.left_hp_rate;						
					}
				}

				// A left_hp of -1 (the default) means full HP. Example: with max 1000, -1 gives an
				// enemy slider of 1.0 and 250 gives 0.25. Enemies count as dead at exactly 0 left
				// HP; other heroes count as dead when their desert island rate is 0.
				int hp_ = left_hp_ >= 0 ? left_hp_:total_hp_;
				slider_.value = LineUpType == CompareLineUpType.ENEMY ? (float)hp_/(float)total_hp_ :rate_;
				bool is_dead = LineUpType == CompareLineUpType.ENEMY ? left_hp_ == 0:rate_ == 0;
				obj_dead.SetActive(Func == ChanllengeFromFunc.DESERTISLAND? is_dead:false);				
				// The under-level overlay shows only for living desert island IDLE heroes below
				// LimitLevel.
				obj_under_level.SetActive (!is_dead&&DisplaySpecialState&&heroData.RawInfo.level < LimitLevel);
				slider_.gameObject.SetActive(Func == ChanllengeFromFunc.DESERTISLAND);		
				bool ts_ = Func == ChanllengeFromFunc.DESERTISLAND;
				obj_sword_sprite.SetActive(ts_);
				
				lb_level_02.gameObject.SetActive (Func != ChanllengeFromFunc.DESERTISLAND&&LineUpType == CompareLineUpType.IDLE);

				// star_pos needs at least two entries: entry 0 places the stars in desert island
				// mode, entry 1 everywhere else.
				if(Func == ChanllengeFromFunc.DESERTISLAND){
					grid_.transform.localPosition = star_pos[0];					

				}else{
					grid_.transform.localPosition = star_pos[1];
				}
			}else{
				// Empty IDLE slots are hidden entirely; other empty slots show the no-hero
				// placeholder.
				if(LineUpType == CompareLineUpType.IDLE){
                    this.gameObject.SetActive(false);
				}else{
					obj_info.SetActive (false);
					obj_sp_none.SetActive(true);
				}
			}
  		
		}
		public void ShowAddHeroTips(bool value)
		{
			obj_add_hero.SetActive(value);
		}
		
		public void SetElementLimitRelation(UserHero other_hero){
			// Only arena mode shows restraint; elsewhere both markers keep whatever FreshData set.
			if(Func != ChanllengeFromFunc.ARENA)
				return;

			HeroLimitRelation type_ = UICommon.GetLimitRelation(heroData,other_hero);
			if(type_ == HeroLimitRelation.NONE){
				obj_restrain.SetActive(false);
				obj_be_restrained.SetActive(false);
			}else{
				obj_restrain.SetActive(type_ == HeroLimitRelation.LIMIT);
				obj_be_restrained.SetActive(type_ == HeroLimitRelation.BELIMITED);
			}
		}


		
		private void SetStar(){
			for(int i = 0; i < stars.Count; i ++){
				stars[i].gameObject.SetActive(false);
				// Turns on the first Star toggles: a 3-star hero with 5 toggles shows toggles 0 to
				// 2. Reposition then re-lays out the grid.
				if(heroData.Star >= i+1)
					stars[i].gameObject.SetActive(true);
			}
			if(grid_ != null){
				grid_.repositionNow = true;
				grid_.Reposition();
			}
				
		}
		
		public class CompareHeroData
		{
			public ChanllengeFromFunc function_;
			public UserHero hero;			
			public CompareLineUpType type_;
			public int max_hp = -1;
			public int left_hp = -1;
			public int limit_level;
			/// <summary>
			/// -1 until a slot number is assigned.
			/// </summary>
			public int index_ = -1;									//是第几个格子
		}
	}
}
