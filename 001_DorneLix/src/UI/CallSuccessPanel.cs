/*
 * Plays the reveal sequence for a draw result and lets the player skip it or close the panel. Open
 * stores the activity, the draw type and the awards, then starts ShowSuccessPanel. That coroutine
 * plays the intro effect and runs ShowData, which goes to the single-hero path, the single-equip
 * path or the ten-slot path. Each animated Show* coroutine has a synchronous *End twin that
 * ShowDataEnd uses to jump straight to the final layout when the box is clicked mid-play.
 * isPlaying, results, drawType and the show_special overlay are shared between the coroutines and
 * the click handlers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using EquipItemRecord = table.EquipItemRecord;

namespace DorneLix.UI
{
	public class CallSuccessPanel : Panel
    {
        public GameObject success_tips = null;

        public GameObject box_btn = null;

        public GameObject upper_root;
        public GameObject center_root;
        public GameObject bottom_root;

        public DrawCallDetail drawCallDetail;

        /// <summary>
        /// Filled once in OnEventSetup from the children of success_tips, and replayed every time a
        /// result is revealed.
        /// </summary>
        ParticleSystem[] ps;

        public Strengthen.HeroPane heroPanel = null;
        public UISprite hero_occupation = null; //职业图标
        public UISprite hero_soul = null;//魂
        public EffectPoint hero_effect;

        public GameObject equipRoot;

        public UILabel equipName;

        public OverheadStars equipStar;

        public Transform getItemHoder;

        public Transform weaponAnchor;

        public EffectPoint effectPoint01;
        public EffectPoint effectPoint02;

		/// <summary>
		/// One slot per award, matched by index to the results list; any awards past the last slot
		/// are not shown.
		/// </summary>
		public List<CallGridHero> hero_ten_position;
		
		//10个的information
		public Transform hero_grid = null;

		/// <summary>
		/// Full-screen overlay for a high-rarity reveal during a ten draw. While it is active, the
		/// special-show coroutines wait in a loop and OnBoxClick ignores clicks, so its active
		/// state is the signal that ends the wait.
		/// </summary>
		public GameObject show_special;

		public GameObject label_click_to_close;

		bool diamond_draw = false;
		bool hero_draw = false;
		private DrawType draw_type_now;

		/// <summary>
		/// Replaced by Open and read by both ShowData and ShowDataEnd, so the animated layout and
		/// the skipped layout come from the same list.
		/// </summary>
		List<DrawAward> results = new List<DrawAward>();

		private GameObject gridAwardTemplate;
		/// <summary>
		/// Created once in OnEventSetup under getItemHoder and rebound for every single equip or
		/// item result.
		/// </summary>
		private GridAwardSquare getAward;

		/// <summary>
		/// Starts at -1 and takes the id of the last hero revealed, so OnShowSpecialClick and
		/// OnInvisible know which hero sound to stop.
		/// </summary>
		private  int playingHeroId = -1;
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}

        /// <summary>
        /// Registers RefreshBtn with the diamond notifier, wires the click handlers and caches the
        /// particle systems. The template must be fetched before getAward is instantiated from it.
        /// </summary>
        protected override void OnEventSetup()
        {
			UIManager.Instance.diamondNotifyer.Register( this, RefreshBtn );
			gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			
			UIEventListener.Get(box_btn).onClick += OnBoxClick;      //FOR PC
			
			//大转盘点界面
			UIEventListener.Get(show_special).onClick += OnShowSpecialClick;
			
			
			ps = success_tips.GetComponentsInChildren<ParticleSystem>();
			hero_effect.gameObject.SetActive(true);
			effectPoint01.gameObject.SetActive(true);
			effectPoint02.gameObject.SetActive(true);

			getAward = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, getItemHoder).GetComponent<GridAwardSquare>();
		}

		/// <summary>
		/// Passes the current activity and the award template to the cost/button strip. The
		/// activity is only set by Open, so this needs Open to have run first.
		/// </summary>
		public void RefreshBtn()
		{
			drawCallDetail.ShowBtn(activityAdapter, gridAwardTemplate);
		}

		/// <summary>
		/// Hides the overlay, which releases the while loop in ShowOnehero or ShowOneEquip so
		/// ShowTenHeros moves on to the next slot. It also hides the large hero or equip view and
		/// stops the hero's voice.
		/// </summary>
		private void OnShowSpecialClick(GameObject go)
		{
			show_special.SetActive(false);
			heroPanel.gameObject.SetActive(false);
			weaponAnchor.gameObject.SetActive(false);
			equipName.gameObject.SetActive(false);
			getAward.gameObject.SetActive(false);
			equipIcon.gameObject.SetActive(false);
			
			effectPoint01.gameObject.SetActive(false);
			effectPoint02.gameObject.SetActive(false);
			
			HeroManager.Instance.StopHeroSound(playingHeroId);
			

		}
		
		/// <summary>
		/// True from the start of ShowSuccessPanel until ShowData finishes; OnBoxClick reads it to
		/// choose between skipping and closing.
		/// </summary>
		private bool isPlaying = false;
        private void OnBoxClick(GameObject go)
        {
			// First click while playing skips to the end state; a click after that, with isPlaying
			// cleared, closes the panel.
			if (isPlaying)
			{
				//在快速播放状态下，卡bug，再次按下总是会新启动一个动画播放
				//小心处理
				if (show_special.activeSelf)				//如果在播放共享的时候，click无效
				{
					return;
				}
				
				// Stops every running reveal coroutine, nested ones included, before ShowDataEnd
				// rebuilds the final layout at once; without this, the coroutines would keep
				// toggling objects over the final layout.
				StopAllCoroutines();
				ShowDataEnd();
				isPlaying = false;
				return;
			}
			
            // Closing hands control back to the summon panel, which is refreshed and told to show
            // its avatar again if it is open.
            Show = false;
			if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
			{
				UIManager.Instance.GetPanel<CallHeroPanel>().RefreshData();
				UIManager.Instance.GetPanel<CallHeroPanel>().ShowAvatar();
			}
        }

		/// <summary>
		/// Clears any weapon models this panel owns, then creates one model per weapon and waits
		/// for each to finish before the next starts. After that it rotates them together under
		/// weaponAnchor and plays the effect with a short sound delay.
		/// </summary>
		private IEnumerator ShowWeapon(table.EquipItemRecord equip_record)
		{
			UIManager.Instance.Avatar.RemoveByOwner(PanelObj, true);
			for(int i = 0; i < equip_record.weapons.Count; ++i)
			{
				string prefab = equip_record.weapons[i].prefab;
				// weapon_ui_transform is read at the same index as weapons, so the record needs at
				// least as many transform entries as weapons.
				var wut = equip_record.weapon_ui_transform[i];
				
				var coroutine = AvatarModel.CreateWeaponWait(weaponAnchor, PanelObj, prefab,
					                                         new Vector3(wut.px, wut.py, wut.pz),
					                                         new Vector3(wut.rx, wut.ry, wut.rz),
					                                         equip_record.weapon_ui_scale, 20);
				yield return StartCoroutine(coroutine);
			}
			
			List<AvatarModel> weaponAvatars = new List<AvatarModel>();
			UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);
			AvatarModel.RotateWeaponAvatar(weaponAvatars, weaponAnchor);
			effectPoint01.gameObject.SetActive(true);
			effectPoint02.gameObject.SetActive(true);
			
			//播放音效
			UISound.Play( 5015 );
			
			yield return WaitForSeconds(0.03f);
			
			effectPoint01.Play();
		}
		/// <summary>
		/// Same setup as ShowWeapon for the skip path, but it starts each model's creation without
		/// waiting and plays no sound or delay.
		/// </summary>
		private void ShowWeaponEnd(table.EquipItemRecord equip_record)
		{
			UIManager.Instance.Avatar.RemoveByOwner(PanelObj, true);
			for(int i = 0; i < equip_record.weapons.Count; ++i)
			{
				string prefab = equip_record.weapons[i].prefab;
				var wut = equip_record.weapon_ui_transform[i];
				
				var coroutine = AvatarModel.CreateWeaponWait(weaponAnchor, PanelObj, prefab,
					                                         new Vector3(wut.px, wut.py, wut.pz),
					                                         new Vector3(wut.rx, wut.ry, wut.rz),
					                                         equip_record.weapon_ui_scale, 20);
				StartCoroutine(coroutine);
			}
			
			List<AvatarModel> weaponAvatars = new List<AvatarModel>();
			UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);
			AvatarModel.RotateWeaponAvatar(weaponAvatars, weaponAnchor);
			effectPoint01.gameObject.SetActive(true);
			effectPoint02.gameObject.SetActive(true);

			effectPoint01.Play();
		}

		/// <summary>
		/// Instant version of ShowOnehero used after a skip: it shows the hero card, effects and
		/// icons without waits or sound.
		/// </summary>
		private void ShowOneheroEnd(DrawAward result)
		{
			if (result == null)
				return;
			success_tips.gameObject.SetActive(true);

			for (int i = 0; i < ps.Length; i++)
			{
				ps[i].Play();
			}

			heroPanel.gameObject.SetActive(true);
			heroPanel.Open();
			UserHero hero = new UserHero(result.id, true);
			playingHeroId = result.id;
			heroPanel.UpdateContent(hero, true, true);


			effectPoint01.gameObject.SetActive(true);
			effectPoint02.gameObject.SetActive(true);

			effectPoint01.Play();


			// The soul marker is shown only when the award is a hero soul rather than a whole
			// hero.
			hero_soul.gameObject.SetActive(result.type == (int)EquipItemRecord.RecordType.kHeroSoul);
			table.HeroRecord hero_ = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
			hero_occupation.spriteName = hero_.occupation_icon;

		}

		/// <summary>
		/// Shows one hero card with particles, sound and occupation icon. When is_special_show is
		/// set, after 0.2 s it enables the close label and the overlay collider, then yields every
		/// frame until OnShowSpecialClick deactivates show_special.
		/// </summary>
		private IEnumerator ShowOnehero(DrawAward result, bool is_special_show = false)
		{
			if (result == null)
			{
                yield return null;
			}
			success_tips.gameObject.SetActive(true);

			for (int i = 0; i < ps.Length; i++)
			{
				ps[i].Play();
			}

			heroPanel.gameObject.SetActive(true);
			heroPanel.Open();
			UserHero hero = new UserHero(result.id, true);
			playingHeroId = result.id;
			heroPanel.UpdateContent(hero, true, true);


			//播放音效
			effectPoint01.gameObject.SetActive(true);
			effectPoint02.gameObject.SetActive(true);
			
			UISound.Play( 5015 );
			
			// Short pause between the sound and the first effect point playing.
			yield return WaitForSeconds(0.03f);
			
			effectPoint01.Play();
            

			hero_soul.gameObject.SetActive(result.type == (int)EquipItemRecord.RecordType.kHeroSoul);
			table.HeroRecord hero_ = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
			hero_occupation.spriteName = hero_.occupation_icon;

			//show data
			//判断是否是特殊召唤
			if (is_special_show)
			{
				yield return WaitForSeconds(0.2f);
				label_click_to_close.gameObject.SetActive(true);
				// The collider was disabled by ShowTenHeros when the overlay opened; turning it
				// back on here is what lets the player close it.
				BoxCollider box = show_special.GetComponent<BoxCollider>();
				if (box != null)
					box.enabled = true;

				//在activeSelf时候卡在这里
				while (show_special.activeSelf)
				{
					yield return null;
				}
			}
			else
			{
				yield return null;
			}

		}

		/// <summary>
		/// Instant version of ShowTenHeros: it turns every slot off, then fills slots 0..n-1 from
		/// the results, skipping null entries and dropping any past the slot count.
		/// </summary>
		private void ShowTenHerosEnd(List<DrawAward> result)
		{
			success_tips.gameObject.SetActive(true);

            for (int i = 0; i < ps.Length; i++)
            {
                ps[i].Play();
            }
            
            hero_grid.gameObject.SetActive(true);

            for (int i = 0; i < hero_ten_position.Count; i++)
            {
                UnityEngine.Debug.LogWarning("draw active false ishero=true,id=" + i.ToString());
				hero_ten_position[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < result.Count; i++)
            {
                if (i >= hero_ten_position.Count)
                    break;

                if (result[i] != null)
                {
					hero_ten_position[i].CloneItem(gridAwardTemplate);
                    UnityEngine.Debug.LogWarning("draw pre active true ishero=true,id=" + result[i].id.ToString());

					hero_ten_position[i].ShowDataEnd(result[i]);

                }
            }
			
		}
		
		/// <summary>
		/// Waits 1 s, then reveals the slots one at a time. A hero with star_initial of 3 or more,
		/// or an equip with quality of 4 or more, first opens the overlay and plays the full single
		/// reveal, which blocks until the player closes it. Each slot then runs its own ShowData
		/// animation before the next slot starts.
		/// </summary>
		private IEnumerator ShowTenHeros(List<DrawAward> result)
		{
			yield return new WaitForSeconds(1.0f);
			
			success_tips.gameObject.SetActive(true);

			for (int i = 0; i < ps.Length; i++)
			{
				ps[i].Play();
			}

			hero_grid.gameObject.SetActive(true);

			for (int i = 0; i < hero_ten_position.Count; i++)
			{
                UnityEngine.Debug.LogWarning("draw active false ishero=true,id="+i.ToString());
				hero_ten_position[i].gameObject.SetActive(false);
			}

			for (int i = 0; i < result.Count; i++)
			{
				if (i >= hero_ten_position.Count)
					break;

				if (result[i] != null)
				{
					hero_ten_position[i].CloneItem(gridAwardTemplate);
                    UnityEngine.Debug.LogWarning("draw pre active true ishero=true,id=" + result[i].id.ToString());

					if (result[i].type == (int)EquipItemRecord.RecordType.kHero)
					{
						table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(result[i].id);
						// For example, a hero with star_initial 2 goes straight to its slot, while
						// one with 3 gets the overlay reveal first.
						if (hero_record != null && hero_record.star_initial >= 3)
						{
							show_special.gameObject.SetActive(true);
							label_click_to_close.gameObject.SetActive(false);
							// The collider stays disabled while the special reveal animates, so
							// the overlay cannot be dismissed before ShowOnehero or ShowOneEquip
							// turns it back on.
							BoxCollider box = show_special.GetComponent<BoxCollider>();
							if (box != null)
								box.enabled = false;

							//显示hero
                            yield return StartCoroutine(ShowOnehero(result[i], true));
						}
					}
					else if (result[i].type == (int)EquipItemRecord.RecordType.kEquip)
					{
						//不显示低品质的特殊装备
						table.EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(result[i].id);
						if (equip_record != null && equip_record.quality >= 4)
						{
							show_special.gameObject.SetActive(true);
							label_click_to_close.gameObject.SetActive(false);
							BoxCollider box = show_special.GetComponent<BoxCollider>();
							if (box != null)
								box.enabled = false;

							//显示equip
							yield return StartCoroutine(ShowOneEquip(result[i], true));
						}
					}
						

					// Runs for every non-null award, whether or not a special reveal played, and
					// waits for the slot animation before moving to the next index.
					yield return StartCoroutine(hero_ten_position[i].ShowData(result[i]));

				}
			}
			
			yield return null;

		}

		public TexturePoint equipIcon;
		/// <summary>
		/// Instant version of ShowOneEquip. An equip of record type 0 is shown as 3D weapon models;
		/// other equips use the flat icon; other award types use the getAward grid.
		/// </summary>
		private void ShowOneEquipEnd(DrawAward result)
		{
			if (result == null)
				return;

			//得到装备名称的处理
			equipRoot.gameObject.SetActive(true);
			// getAward is bound even when it stays hidden, because SetAwardName takes the name
			// label text from it.
			getAward.BindData(new GridAward.AwardInfo(result.type, result.id, result.cnt));
			equipName.gameObject.SetActive(true);
			equipStar.gameObject.SetActive(false);
			getAward.SetAwardName(equipName);
			getAward.gameObject.SetActive(false);
			
			equipIcon.gameObject.SetActive(false);
			
			//道具 or 装备
			if (result.type == (int)EquipItemRecord.RecordType.kEquip)
			{
				success_tips.gameObject.SetActive(true);
				equipStar.gameObject.SetActive(true);

				for (int i = 0; i < ps.Length; i++)
				{
					ps[i].Play();
				}

                table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(result.id);
				if (record != null)
				{
					equipStar.UpdateStars(record.star);

					//武器
					if (record.type == 0)
					{
						weaponAnchor.gameObject.SetActive(true);
						ShowWeaponEnd(record);

						//播放音效
						UISound.Play( 5015 );
					}
					else
					{
						effectPoint02.gameObject.SetActive(false);
						getAward.gameObject.SetActive(false);
						equipIcon.gameObject.SetActive(true);
						equipIcon.SetIcon(record.icon, false, true);

						//播放音效
						UISound.Play( 5015 );
					}
				}
			}
			else
			{
				success_tips.gameObject.SetActive(true);

				for (int i = 0; i < ps.Length; i++)
				{
					ps[i].Play();
				}

				effectPoint02.gameObject.SetActive(false);
				getAward.gameObject.SetActive(true);

				//播放音效
				UISound.Play( 5015 );
			}
		}
		/// <summary>
		/// Animated single equip or item reveal with the same three branches as ShowOneEquipEnd.
		/// The weapon branch waits for ShowWeapon and then another 0.5 s. The special-show ending
		/// matches ShowOnehero and waits for the overlay to close.
		/// </summary>
		private IEnumerator ShowOneEquip(DrawAward result, bool is_special_show = false)
		{
			//得到装备装备显示的DrawAward
			if (result == null)
			{
				yield return null;
			}
			//得到装备名称的处理
			equipRoot.gameObject.SetActive(true);
			getAward.BindData(new GridAward.AwardInfo(result.type, result.id, result.cnt));
			equipName.gameObject.SetActive(true);
			equipStar.gameObject.SetActive(false);
			getAward.SetAwardName(equipName);
			getAward.gameObject.SetActive(false);

			equipIcon.gameObject.SetActive(false);

			//道具 or 装备
			if (result.type == (int)EquipItemRecord.RecordType.kEquip)
			{
				success_tips.gameObject.SetActive(true);
				equipStar.gameObject.SetActive(true);

				for (int i = 0; i < ps.Length; i++)
				{
					ps[i].Play();
				}

				table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(result.id);
				if (record != null)
				{
					equipStar.UpdateStars(record.star);

					//武器
					if (record.type == 0)
					{
						weaponAnchor.gameObject.SetActive(true);
						// The coroutine waits here until every weapon model is created and the
						// effect has started.
						yield return StartCoroutine(ShowWeapon(record));

						//播放音效
						UISound.Play( 5015 );
						yield return new WaitForSeconds(0.5f);
					}
					else
					{
						effectPoint02.gameObject.SetActive(false);
						getAward.gameObject.SetActive(false);
						equipIcon.gameObject.SetActive(true);
						equipIcon.SetIcon(record.icon, false, true);

						//播放音效
						UISound.Play( 5015 );
					}
				}
			}
			else
			{
				success_tips.gameObject.SetActive(true);

				for (int i = 0; i < ps.Length; i++)
				{
					ps[i].Play();
				}

				yield return new WaitForSeconds(0.2f);
				effectPoint02.gameObject.SetActive(false);
				getAward.gameObject.SetActive(true);

				//播放音效
				UISound.Play( 5015 );
			}
            
            
			//判断是否是特殊召唤
			if (is_special_show)
			{
				yield return WaitForSeconds(0.2f);
				label_click_to_close.gameObject.SetActive(true);
				BoxCollider box = show_special.GetComponent<BoxCollider>();
				if (box != null)
					box.enabled = true;

				//在activeSelf时候卡在这里
				while (show_special.activeSelf)
				{
					yield return null;
				}
			}
			else
			{
				yield return null;
			}
		}



		/// <summary>
		/// Turns everything off, then rebuilds the final layout from results with no delays: a
		/// single hero or hero soul goes to ShowOneheroEnd, any other single award to
		/// ShowOneEquipEnd, and any draw type other than kOnce to ShowTenHerosEnd. An empty list
		/// leaves the bottom buttons hidden.
		/// </summary>
		private void ShowDataEnd()
		{
			//统一设置false
			effectPoint01.gameObject.SetActive(false);
			effectPoint02.gameObject.SetActive(false);

			upper_root.gameObject.SetActive(true);
			center_root.gameObject.SetActive(true);

			success_tips.gameObject.SetActive(false);
			heroPanel.gameObject.SetActive(false);
			equipRoot.gameObject.SetActive(false);
			getAward.gameObject.SetActive(false);
			equipIcon.gameObject.SetActive(false);
			weaponAnchor.gameObject.SetActive(false);
			hero_grid.gameObject.SetActive(false);

			label_click_to_close.gameObject.SetActive(false);

			//show data
			if (results.Count <= 0)
				return;
			if (drawType == DrawType.kOnce)
			{
				// 判断是否只抽了一个
				if (results.Count == 1 && results[0] != null)
				{
					var type = results[0].type;
					if (type == (byte)EquipItemRecord.RecordType.kHero || type == (byte)EquipItemRecord.RecordType.kHeroSoul)
					{
						ShowOneheroEnd(results[0]);
					}
					else
					{
						ShowOneEquipEnd(results[0]);
					}
				}

			}
			else
			{
				ShowTenHerosEnd(results);
			}
			
			RefreshBotton();
		}

	

		DrawType drawType;
		private ActivityAdapter activityAdapter;
		/// <summary>
		/// Animated counterpart of ShowDataEnd with the same branching. It waits for the chosen
		/// reveal to finish before showing the bottom buttons, and returns early with the buttons
		/// hidden when results is empty.
		/// </summary>
		private IEnumerator ShowData()
		{
			upper_root.gameObject.SetActive(true);
			center_root.gameObject.SetActive(true);

			success_tips.gameObject.SetActive(false);
			heroPanel.gameObject.SetActive(false);
			equipRoot.gameObject.SetActive(false);
			getAward.gameObject.SetActive(false);
			equipIcon.gameObject.SetActive(false);
			weaponAnchor.gameObject.SetActive(false);
			hero_grid.gameObject.SetActive(false);


            //show data
            if (results.Count <= 0)
                yield break;

			if (drawType == DrawType.kOnce)
			{
                //判断是否只抽了一个
                if (results.Count == 1)	
				{
                    bool get_is_hero = true;
                    if (results[0] != null)
                    {
                        get_is_hero = results[0].type == (byte)EquipItemRecord.RecordType.kHero || results[0].type == (byte)EquipItemRecord.RecordType.kHeroSoul;
                        if (get_is_hero)
                        {
                            yield return StartCoroutine(ShowOnehero(results[0]));
                        }
                        else
                        {
                            yield return StartCoroutine(ShowOneEquip(results[0]));
                        }
                    }
				}

			}
			else
			{
                yield return StartCoroutine(ShowTenHeros(results));
			}


			RefreshBotton();
			yield return null;
		}


        /// <summary>
        /// Shows the bottom strip and refreshes its cost display and buy buttons.
        /// </summary>
        private void RefreshBotton()
        {
            bottom_root.gameObject.SetActive(true);
			RefreshBtn();
        }

		/// <summary>
		/// This overload only shows the panel and stores the two flags; it does not set results or
		/// start a reveal.
		/// </summary>
		public void Open(bool is_diamond_buy, bool ishero, DrawType drawtype, List<DrawCardResult> result)
		{
			Show = true;
			diamond_draw = is_diamond_buy;
			hero_draw = ishero;
		}

		//include 召唤的伙伴，装备和道具
		public void Open(int activityId, DrawType drawtype, List<DrawAward> result)
		{
			Show = true;
			activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
			drawType = drawtype;
			// The list is kept by reference, so ShowData and a later skip both read this same
			// list.
			results = result;
			//这两个的情况：判断是不是只召唤了一个伙伴
			if (result.Count == 1)
			{
				if (result[0] != null)
				{
					if (result[0].type == (int)EquipItemRecord.RecordType.kHero ||
						 result[0].type == (int)EquipItemRecord.RecordType.kHeroSoul)
					{
						hero_draw = false;
					}
					else
					{
						hero_draw = true;
					}
				}
			}
			else
			{
				hero_draw = true;
			}
			
			
			draw_type_now = drawtype;

			// Starts the reveal; isPlaying is set inside the coroutine, so a click in this same
			// frame still takes the close path.
			StartCoroutine(ShowSuccessPanel(drawtype, result));
		}

		/// <summary>
		/// Hides the upper, center and bottom roots and the overlay, plays the intro effect after
		/// 0.1 s, waits a further 1 s and hides the effect points. It then runs ShowData and clears
		/// isPlaying once every reveal, including any waits on the overlay, is done.
		/// </summary>
		private IEnumerator ShowSuccessPanel(DrawType drawtype, List<DrawAward> result)
		{
			isPlaying = true;

			hero_effect.gameObject.SetActive(true);

			upper_root.gameObject.SetActive(false);
			center_root.gameObject.SetActive(false);
			bottom_root.gameObject.SetActive(false);
			show_special.gameObject.SetActive(false);
            yield return WaitForSeconds(0.1f);
			
			hero_effect.Play();

			//药球弹出会花费时间
			yield return WaitForSeconds(1f);

			effectPoint01.gameObject.SetActive(false);
			effectPoint02.gameObject.SetActive(false);
			//显示数据
			yield return StartCoroutine(ShowData());
			isPlaying = false;
			yield return null;
		}
	

		protected override void OnInvisible()
		{
			base.OnInvisible();
			// Stops any reveal still running, so no coroutine keeps toggling objects after the
			// panel is hidden.
			StopAllCoroutines();


			effectPoint01.gameObject.SetActive(false);
			effectPoint02.gameObject.SetActive(false);

            // Called with an empty id list on both hide and show, so the guide manager checks
            // again whether to resume.
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
			//通知召唤界面显示
			if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
			{
				UIManager.Instance.GetPanel<CallHeroPanel>().ShowAvatar();
			}

			// Stops the voice of the last hero revealed, if one is still playing.
			HeroManager.Instance.StopHeroSound(playingHeroId);
		}

		protected override void OnVisible()
		{
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
        }
    }
}
