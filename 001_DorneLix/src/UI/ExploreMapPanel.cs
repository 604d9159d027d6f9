/*
 * Shows one explore map section at a time for a difficulty type, loads each map view on demand and
 * caches it by type and section index. Every open, arrow or difficulty request ends in the
 * SwithMap coroutine. It commits map_type_ and section_index_, fills the header and the star
 * reward slider, gets the view through LoadMap, swaps it into last_show_map_view, then plays the
 * first-entry story and the step-path animation. Those three fields are the shared state every map
 * operation reads. OnInvisible destroys all cached views and resets the type and section, so the
 * next Open always reloads. The side buttons open other panels, and two game-event subscriptions
 * keep their red points current.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using table;

using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.UI.Explore;
using DorneLix.Evteno;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class ExploreMapPanel : Panel
    {
        /// <summary>
        /// Objects that DoShowStory deactivates while a story plays and reactivates afterwards;
        /// null entries are skipped both times.
        /// </summary>
        public GameObject[] obj_story_hide;

        public UserHeroData heroData;       //左上角用户头像详细信息

        /// <summary>
        /// Parent of every instantiated map prefab. Its UIScrollView is handed to each view's Init,
        /// and its UIPanel depth is copied onto each view in LoadMap.
        /// </summary>
        public Transform tf_map_container;
        /// <summary>
        /// A loaded view's bg_map is reparented under this transform, so the background sits
        /// outside the map container.
        /// </summary>
        public Transform tf_bg_container;

        public GameObject obj_close_button;
        public UILabel lb_section_index;
        public UILabel lb_section_name;

        /// <summary>
        /// Only ShowLeftRightButton toggles this, based on whether the previous section passes
        /// CheckMapOpen.
        /// </summary>
        public GameObject obj_left_button;
		public GameObject obj_has_award_red_point;
	

        public GameObject obj_right_button;

        public GameObject normalMapType;
        public GameObject hardMapType;

        public GameObject lineup;
        public GameObject lineUPRed;
        public GameObject equip;
        public GameObject hero;
        public GameObject heroRed;
        public GameObject equipRed;

        /// <summary>
        /// Set to "stars/total", where total is TotalMainStageNum * 3.
        /// </summary>
        public UILabel starGetNum;
        public UISlider sl_reward;
        /// <summary>
        /// Parent for the five box clones made in OnEventSetup; ShowAwardSliderProgress sets their
        /// local x along the slider.
        /// </summary>
        public Transform tf_box_reward_;

        /// <summary>
        /// Template that OnEventSetup clones five times into tf_box_reward_.
        /// </summary>
        public SlotMapBox map_reward_box_;
        public GameObject rewardBox;

        /// <summary>
        /// Reparented onto the last open stage point and placed 110 units above it after a
        /// step-path animation.
        /// </summary>
        public GameObject obj_arrow;

        public GameObject get_star_to_position;
        public EffectPoint star_effect;

        /// <summary>
        /// Placed at the last open stage point's centre only when GuideManager.ExploreMapGuide
        /// approves that stage; otherwise hidden.
        /// </summary>
        public GameObject obj_pointer;

        /// <summary>
        /// View currently on screen, or null before the first successful switch. SwithMap uses the
        /// null case to choose an immediate full-screen fade instead of the circle loading mask. It
        /// also uses this view to restore type and section when a load fails.
        /// </summary>
        private ExploreMapView last_show_map_view;

        /// <summary>
        /// The five box instances; ShowAwardSliderProgress uses entry k for the k-th start_award
        /// threshold.
        /// </summary>
        private List<SlotMapBox> slot_map_list = new List<SlotMapBox>();

        /// <summary>
        /// NONE together with section -1 means no map is committed. SwithMap skips all work when
        /// asked for the pair already stored here, and OnInvisible resets both values.
        /// </summary>
        private ExploreMapType map_type_ = ExploreMapType.NONE;
        private int section_index_ = -1;
        /// <summary>
        /// Two caches indexed by the integer value of the map type, each keyed by section index.
        /// Only types whose value is 0 or 1 can be stored, and entries live until OnInvisible
        /// destroys them.
        /// </summary>
        private Dictionary<int, ExploreMapView>[] dic_map_view_ = new Dictionary<int, ExploreMapView>[2];

        /// <summary>
        /// Wires every click handler and builds the caches and reward boxes. LoadMap, OnInvisible
        /// and ShowAwardSliderProgress all depend on the objects created here.
        /// </summary>
        protected override void OnEventSetup()
        {
            // Closing only hides the panel; the cleanup of views, BGM and fade happens in
            // OnInvisible.
            UIEventListener.Get(obj_close_button).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            UIEventListener.Get(this.obj_left_button).onClick += this.OnLeftButtonClick;
            UIEventListener.Get(this.obj_right_button).onClick += this.OnRightButtonClick;

            UIEventListener.Get(this.lb_section_name.gameObject).onClick += this.OnSectionPanelOpen;

            UIEventListener.Get(this.normalMapType).onClick += this.OnDiffButtonClick;
            UIEventListener.Get(this.hardMapType).onClick += this.OnDiffButtonClick;
			UIEventListener.Get(this.equip).onClick += this.OnMainBagButtonClick;
			UIEventListener.Get(this.hero).onClick += this.OnMainHeroButtonClick;
			UIEventListener.Get(this.lineup).onClick += this.OnMainLineUpButtonClick;
            UIEventListener.Get(this.rewardBox).onClick += GetAwardClick;

            ChatManager.Instance.Send_MSG_CS_ChatCacheList((ChatType)(-1), true);

            // 初始化地图缓存字典
            for (int i = 0; i < dic_map_view_.Length; ++i) {
                dic_map_view_[i] = new Dictionary<int,ExploreMapView>();
            }

            // 初始化5个宝箱
            for (int i = 0; i < 5; ++i)
            {
                SlotMapBox box = UICommon.InstantiatePrefabComponent<SlotMapBox>(map_reward_box_.gameObject, tf_box_reward_, 1f, 0f, 0f);
                this.slot_map_list.Add(box);
                box.gameObject.SetActive(false);
            }

            this.RefreshBagAddHeroBtn();

            this.star_effect.gameObject.SetActive(false);

            // Both ids route to RefreshBtns, which ignores its arguments and recomputes every red
            // point. OnDestroy removes the same pair.
            GameEvent.Subscribe(2006, this.RefreshBtns);
            GameEvent.Subscribe(2016, this.RefreshBtns);
        }



        /// <summary>
        /// Removes exactly the two handlers added in OnEventSetup, so the static event table keeps
        /// no reference to a destroyed panel.
        /// </summary>
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(2006, this.RefreshBtns);
            GameEvent.Unsubscribe(2016, this.RefreshBtns);
        }

        /// <summary>
        /// Opens the chapter award panel for the currently committed type and section, unless that
        /// panel is already visible.
        /// </summary>
        private void GetAwardClick(GameObject go)
        {
            if (!DorneLix.UI.UIManager.Instance.IsPanelVisible<ChapterAwardPanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>(delegate(Panel p)
                {
                    ((ChapterAwardPanel)p).Open(map_type_, section_index_);
                }, false, false));
            }
        }

        void OnAddPowerClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>(delegate(Panel p)
            {
                ((UpgradePowerPanel)p).Open();
            }, false, false));
        }

        private void RefreshBtns(int e, object[] p)
        {
            this.RefreshBagAddHeroBtn();
        }


        /// <summary>
        /// Hero red shows when any hero has a pending action or a soul can be summoned. The lineup
        /// check is only computed once the LINEUP function is open; before that the red point is
        /// forced off.
        /// </summary>
        public void RefreshBagAddHeroBtn()
        {
            equipRed.SetActive(ItemManager.Instance.UserEquipRedOn());
            heroRed.SetActive(HeroManager.Instance.HaveHeroCanDoSamething() || HeroManager.Instance.HaveSoulCanSummon);

            if (UserManager.Instance.IsFuncOpen(FunctionID.LINEUP, false))
            {
                lineUPRed.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(null, true, true,
                                              LineUpManager.Instance.GetLineUpIndexByType(LineUpType.MAIN), true, true, true));
            }
            else
            {
                lineUPRed.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// A missing HERO config record makes the click do nothing. Otherwise the player's level is
        /// compared with open_level, e.g. open_level 10 and level 9 shows the unopened tip with 10
        /// substituted into it.
        /// </summary>
        void OnMainHeroButtonClick(GameObject go)
        {
            FunctionConfigRecord tbRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.HERO);
            if (tbRecord == null)
            {
                return;
            }

            int openLevel = tbRecord.open_level;

            if (UserManager.Instance.DynamicInfo.level >= openLevel)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>(delegate(Panel p)
                {
                    ((NewUserHeroPanel)p).Open();
                }, false, false));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(tbRecord.unopend_tips), openLevel));
            }
        }


        /// <summary>
        /// Same level gate as the hero button but for the BAG function; the bag panel opens on tab
        /// 0.
        /// </summary>
        void OnMainBagButtonClick(GameObject go)
        {
            FunctionConfigRecord tbRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.BAG);
            if (tbRecord == null)
            {
                return;
            }

            int openLevel = tbRecord.open_level;

            if (UserManager.Instance.DynamicInfo.level >= openLevel)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>(delegate(Panel p)
                {
                    ((NewUserBagPanel)p).Open(0);
                }, false, false));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(tbRecord.unopend_tips), openLevel));
            }
        }

        /// <summary>
        ///  
        /// 打开小阵型界面
        /// </summary>
        void OnMainLineUpButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(delegate(Panel p)
            {
                ((NewSmallLineUpPanel)p).Open(LineUpType.MAIN);
            }, false, false));
        }

        /// <summary>
        /// The BGM pushed here is popped in OnInvisible, so the two must stay paired.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();
            this.heroData.UpdateUserInfo();
            this.Show = true;
            BGM.Push(20006);
        }

        /// <summary>
        /// Destroys every cached map view of both types and clears the caches. It resets the type
        /// and section so that the next open cannot take SwithMap's same-map shortcut to a
        /// destroyed view. It then pops the BGM and fades the screen from black to clear.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            this.CancelInvoke("RefreshEnergyTips");

            for (int i = 0; i < dic_map_view_.Length; ++i)
            {
                foreach (KeyValuePair<int, ExploreMapView> v in dic_map_view_[i])
                {
                    ResourceManager.DestroyResource(v.Value.gameObject, true);
                }
                dic_map_view_[i].Clear();
            }

            map_type_ = ExploreMapType.NONE;
            section_index_ = -1;

            DorneLix.BGM.Pop();

            DorneLix.UI.UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null);
        }

        #region 地图操作
        /// <summary>
        /// 从当前进度打开地图
        /// </summary>
        /// <returns></returns>
        public bool Open(ExploreMapType map_type = ExploreMapType.NONE)
        {
            if (map_type == ExploreMapType.NONE)
            {
                // open当前进度地图
                ExploreCacheParam p = ExploreManager.Instance.LastOpenCache;
                if (p.IsValidMap())
                {
                    return this.Open(p.map_type, p.section_index);
                }
                // 从普通地图章节 1 开始探险
                return this.Open(ExploreMapType.NORMAL);
            }
            else
            {
                for (int index = ExploreManager.Instance.CurrChallengeMapIndex(map_type); index >= 0; index--)
                {
                    if (this.Open(map_type, index))
                    {
                        return true;
                    }
                }
            }
            UIManager.Instance.Notice(StringTable.getValue("D_MAP_UNLOCK_01"));
            return false;
        }

        /// <summary>
        /// 打开指定地图
        /// </summary>
        /// <param name="map_type"></param>
        /// <param name="section_index"></param>
        /// <param name="stage_index"></param>
        /// <returns></returns>
        public bool Open(ExploreMapType map_type, int section_index, int stage_index = -1)
        {
            if (!ExploreManager.Instance.CheckMapOpen(map_type, section_index, true, false))
            {
                return false;
            }

            this.Show = true;

            this.StartCoroutine(SwithMap(map_type, section_index, true, delegate(bool swith_ret)
            {
                if (stage_index >= 0)
                {
                    if (swith_ret)
                    {
                        OpenStage(stage_index);
                    }
                }
            }));
            ShowAwardRed((int)map_type, section_index);
            return true;
        }

        /// <summary>
        /// Coroutine form of Open that waits for the switch to end and skips the step-path
        /// animation. cb receives false when the initial CheckMapOpen fails, and is otherwise
        /// called from the switch callback after the stage and award red are handled.
        /// </summary>
        public IEnumerator OpenByCoroutine(ExploreMapType map_type, int section_index, int stage_index = -1, OnMapOpenFinished cb = null)
        {
            if (!ExploreManager.Instance.CheckMapOpen(map_type, section_index, true, true))
            {
                if (cb != null)
                {
                    cb.Invoke(false);
                }
                yield break;
            }
            this.Show = true;

            yield return this.StartCoroutine(SwithMap(map_type, section_index, false, delegate(bool swith_ret)
            {
                if (stage_index >= 0)
                {
                    if (swith_ret)
                    {
                        OpenStage(stage_index);
                    }
                }
                ShowAwardRed((int)map_type, section_index);
                if (cb != null)
                {
                    cb.Invoke(true);
                }
            }));
        }

        /// <summary>
        /// 地图上显示步骤路径动画，完成后打开最新一个可探索关卡的详情面板
        /// </summary>
        public IEnumerator ShowMapStepPath(int open_stage_index = -1)
        {
            ExploreMap map_data = ExploreManager.Instance.GetMap(this.map_type_, this.section_index_);
            if (map_data == null || !map_data.IsValid())
            {
                yield break;
            }
            if (last_show_map_view != null)
            {
                //关卡节点
                yield return last_show_map_view.StartCoroutine(last_show_map_view.ShowStepPath());

                ShowAwardSliderProgress(map_data);

                GameObject obj_stage_point = last_show_map_view.GetLastOpenStage();
                if (obj_stage_point != null)
                {
                    this.obj_arrow.transform.parent = obj_stage_point.transform;
                    this.obj_arrow.transform.localPosition = new Vector3(0f, 110f, 0f);
                    this.obj_arrow.SetActive(true);

                    if (GuideManager.Instance.ExploreMapGuide(this.map_type_, this.section_index_, last_show_map_view.last_open_stage_index))
                    {
                        this.obj_pointer.transform.parent = obj_stage_point.transform;
                        this.obj_pointer.transform.localPosition = Vector3.zero;
                        this.obj_pointer.SetActive(true);
                    }
                    else
                    {
                        this.obj_pointer.SetActive(false);
                    }
                }
            }

            if (open_stage_index >= 0)
            {
                for (; open_stage_index < map_data.GetStageNum(); ++open_stage_index)
                {
                    if (OpenStage(open_stage_index))
                    {
                        break;
                    }
                }
            }
        }
        #endregion


        #region 视图
        /// <summary>
        /// 显示左右切换地图箭头
        /// </summary>
        /// <param name="map_type"></param>
        /// <param name="section_index"></param>
        private void ShowLeftRightButton(ExploreMapType map_type, int section_index)
        {
            if (ExploreManager.Instance.CheckMapOpen(map_type, section_index - 1, false, true))
            {
                obj_left_button.SetActive(true);
            }
            else
            {
                obj_left_button.SetActive(false);
            }
        }

        /// <summary>
        /// The hard-difficulty tab is visible only after the TUTORIAL_FINISH function is open.
        /// </summary>
        private void ShowMapTypeTab()
        {
            bool b = UserManager.Instance.IsFuncOpen(FunctionID.TUTORIAL_FINISH, false);
            this.hardMapType.SetActive(b);
        }

        /// <summary>
        /// Lays out N boxes at foreground width × (i+1)/N. Each reached threshold sets the slider
        /// to (i+1)/N, and the first unreached one adds the partial share of its segment. Example:
        /// thresholds 5, 10, 15, 7 stars, width 300 gives boxes at 100, 200 and 300, a value of 1/3
        /// from the first, then (7−5)/(10−5)×1/3 ≈ 0.133 for a total of about 0.467. The third
        /// threshold adds nothing.
        /// </summary>
        public void ShowAwardSliderProgress(ExploreMap map)
        {            
            sl_reward.gameObject.SetActive(true);
            int i = 0;
            // Every box is hidden and moved back to the origin first, so boxes beyond this map's
            // award count stay hidden.
            for (i = 0; i < slot_map_list.Count; i++)
            {
                slot_map_list[i].gameObject.SetActive(false);
                slot_map_list[i].transform.localPosition = Vector3.zero;
            }

            sl_reward.value = 0;
            int k = 0;
            int _last_star_num = 0;
            // Ensures only the first unreached threshold contributes a partial segment; later ones
            // are ignored.
            bool _has_last = false;
            int starnum = map.GetStarCount(true);
            for (int i1 = 0; i1 < map.TBMap.start_award.Count; i1++)
            {
                float px = sl_reward.foregroundWidget.width * (1f / map.TBMap.start_award.Count * (k + 1));
                if (starnum >= map.TBMap.start_award[i1].star_num)
                {
                    sl_reward.value = 1f / map.TBMap.start_award.Count * (k + 1);
                    _last_star_num = map.TBMap.start_award[i1].star_num;
                }
                else if(!_has_last)
                {
                    //计算当前值
                    float _last_sl_part = (starnum - _last_star_num) * 1f / (map.TBMap.start_award[i1].star_num - _last_star_num) * 1f;
                    sl_reward.value += _last_sl_part * (1f / map.TBMap.start_award.Count);
                    _has_last = true;
                }

                slot_map_list[k].transform.localPosition = new Vector3(px, 0, 0);
                slot_map_list[k].gameObject.SetActive(true);
                // An award already collected shows has_get even when other checks differ.
                // Otherwise a threshold at or below the star count shows can_get, and the rest
                // show can_not_get.
                eGetAward s = eGetAward.can_not_get;
                if (map.IsAwardGet(i1))
                {
                    s = eGetAward.has_get;
                }
                else if(map.TBMap.start_award[i1].star_num <= starnum)
                {
                    s = eGetAward.can_get;
                }
                slot_map_list[k].BindData(s);

                k++;
            }

            starGetNum.text = string.Format("{0}/{1}", starnum, map.TotalMainStageNum * 3);
        }
        #endregion
        public delegate void OnLoadMapFinished(ExploreMapView map_view);
        public delegate void OnMapOpenFinished(bool ret);
        /// <summary>
        /// Gives the cached view for the type and section, or loads the prefab asynchronously,
        /// instantiates it under the map container, reparents its background and initialises it
        /// with the container's scroll view. cb receives null when the map data is missing, when
        /// instantiation yields nothing, or when the duplicate check below discards the copy.
        /// </summary>
        public IEnumerator LoadMap(ExploreMapType map_type, int section_index,
            OnLoadMapFinished cb = null)
        {
            ExploreMap map = ExploreManager.Instance.GetMap(map_type, section_index);
            if (map == null)
            {
                if (cb != null)
                {
                    cb.Invoke(null);
                }
                yield break;
            }

            ExploreMapView map_view = null;
            if (!this.dic_map_view_[(int)map_type].TryGetValue(section_index, out map_view))
            {
                Debug.Log(string.Format("map not exist, load|section={0}", section_index));
                GameObject map_prefab_object = null;
                // The load callback only records the asset; a failed or non-GameObject asset
                // leaves the prefab null, and that null case is caught just below.
                yield return StartCoroutine(ResourceManager.LoadAsset(map.TBMap.map_res, ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object retObj)
                {
                    map_prefab_object = retObj as GameObject;
                }, "Prefabs_UI/Explore", null, true));

                GameObject obj_map = UICommon.InstantiatePrefabToHolder(map_prefab_object, this.tf_map_container);
                if (obj_map == null)
                {
                    if (cb != null)
                    {
                        cb.Invoke(null);
                    }
                    yield break;
                }
                map_view = obj_map.GetComponent<ExploreMapView>();

                if(map_view.bg_map != null){
                    map_view.bg_map.transform.parent = tf_bg_container;
                }

                map_view.Init(map, this.tf_map_container.GetComponent<UIScrollView>());

                // Another LoadMap for the same key can finish during the asset yield. In that case
                // this new copy is destroyed instead of replacing the cached one, and this call
                // ends with a null view.
                if (this.dic_map_view_[(int)map_type].ContainsKey(section_index))
                {
                    ResourceManager.DestroyResource(obj_map, true);
                    Debug.LogError("map is already loaded, destory");
                    map_view = null;
                }
                else
                {
                    this.dic_map_view_[(int)map_type].Add(section_index, map_view);
                }
            }

            if (map_view == null)
            {
                if (cb != null)
                {
                    cb.Invoke(null);
                }
                yield break;
            }
            // Gives the map view the container's UIPanel depth, so the map draws at the depth of
            // its container.
            map_view.gameObject.GetComponent<UIPanel>().depth = this.tf_map_container.GetComponent<UIPanel>().depth;

            if (cb != null)
            {
                cb.Invoke(map_view);
            }
        }

        /// <summary>
        /// 切换地图
        /// </summary>
        /// <param name="section_index"></param>
        /// <returns></returns>
        private delegate void OnSwithMapFinished(bool ret);
        /// <summary>
        /// Order matters here. The check and same-map shortcut come first, then the transition
        /// mask, with one frame yielded so it draws. Type and section are committed before LoadMap
        /// reads them, then the header and slider are filled. Next the old view is hidden and the
        /// new one refreshed, the choice is stored in LastOpenCache, and guides, the first-entry
        /// story and the step path run last. cb gets false on any early exit and true at the end.
        /// </summary>
        private IEnumerator SwithMap(ExploreMapType map_type, int section_index, 
            bool show_step_path = true, OnSwithMapFinished cb = null)
        {
            // 检查地图：1.是否开放 2.可选择（已开启，或者在当前地图范围内）
            if(!ExploreManager.Instance.CheckMapOpen(map_type, section_index, true, true))
            {
                if (cb != null)
                {
                    cb.Invoke(false);
                }
                yield break;
            }

            // Requests for the map already committed report success at once without reloading or
            // replaying anything.
            if (map_type == this.map_type_ && section_index == this.section_index_)
            {
                if (cb != null)
                {
                    cb.Invoke(true);
                }
                yield break;
            }

			ExploreMap map_data = ExploreManager.Instance.GetMap(map_type, section_index);
            if (map_data == null || !map_data.IsValid())
            {
                if (cb != null)
                {
                    cb.Invoke(false);
                }
                yield break;
            }

            //该提示框有存在的情况下 转场直接切地图
            if(!UIManager.Instance.Loading.isActiveAndEnabled)
            {
                //如果是第一次打开地图则从无到淡黑
                if (last_show_map_view == null)
                {
                    UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);
                }
                else
                {
                    UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
                }
                // One frame is yielded so the fade or mask renders before the blocking work.
                // Memory is released only on the first open, while the screen is fully black.
                yield return null;
                if (last_show_map_view == null)
                    MainRoot.Instance.ReleaseMem(false);
            }

            // Committed before loading because LoadMap is called with these fields. A failed load
            // restores them from last_show_map_view.
            this.map_type_ = map_type;
            this.section_index_ = section_index;

            this.RefreshDiffButton();

            this.ShowAwardSliderProgress(map_data);

            // The section record is looked up by section index alone, so both difficulty types
            // share the same name entry for a given index.
            ExploreSectionRecord tb_section = TableManager.Instance.explore_section_.GetRecord(section_index);
            if (tb_section == null)
            {
                if (cb != null)
                {
                    cb.Invoke(false);
                }
                yield break;
            }
            if (map_data.SectionIndex == 0)
            {
                this.lb_section_index.text = "0";
                this.lb_section_name.text = StringTable.getValue(tb_section.name);
            }
            else
            {
                this.lb_section_index.text = map_data.SectionIndex.ToString();
                this.lb_section_name.text = StringTable.getValue(tb_section.name);
            }

            #region 加载地图
            ExploreMapView map_view = null;
            yield return UIManager.Instance.StartCoroutine(this.LoadMap(this.map_type_, this.section_index_, delegate(ExploreMapView dret)
            {
                map_view = dret;
            }));
            // On failure the mask is undone and the previous view's type and section are restored,
            // so the difficulty tab matches what is still on screen.
            if (map_view == null)
            {
                if (!UIManager.Instance.Loading.isActiveAndEnabled)
                {
                    UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0.0f);
                }
                UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
                if (last_show_map_view != null)
                {
                    this.map_type_ = (ExploreMapType)last_show_map_view.MapData.MapType;
                    this.section_index_ = last_show_map_view.MapData.SectionIndex;
                    this.RefreshDiffButton();
                }
                if (cb != null)
                {
                    cb.Invoke(false);
                }
                yield break;
            }

            // Only one map view is active at a time; the previous one stays cached but hidden.
            if (last_show_map_view != null)
            {
                last_show_map_view.gameObject.SetActive(false);
            }
            last_show_map_view = map_view;
            last_show_map_view.gameObject.SetActive(true);
            yield return this.StartCoroutine(map_view.RefreshShow());

            // Stored after the view is shown, so Open(NONE) reopens this map next time.
            ExploreManager.Instance.LastOpenCache.Init(map_type_, section_index_);

            if (!UIManager.Instance.Loading.isActiveAndEnabled)
            {
				UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0.0f);
            }

            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
            #endregion

            List<int> line = new List<int>();
            line.Add((int)map_type_);
            line.Add(section_index_);

            // A guide that is already in progress takes precedence; a special guide is checked
            // only when none resumes. The key passed to both is the list [type, section].
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, line, false))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, line, true, false, true);
            }

            #region 划过第一次进入地图的剧情
			// The map is marked as entered in the story callback, which runs after the story
			// finishes, so a story that never completes plays again on the next entry.
			if (map_data.TBMap.story_id >= 0 && ExploreManager.Instance.IsMapFirstEnter(this.map_type_, this.section_index_))
            {
                yield return this.StartCoroutine(this.DoShowStory(map_data.TBMap.story_id,
                    delegate()
                    {
                        ExploreManager.Instance.MarkMapEnter(this.map_type_, this.section_index_);
                    }, null));
            }
            #endregion

            #region 展示探险进度
            if (show_step_path)
            {
                yield return map_view.StartCoroutine(map_view.ShowStepPath());

                ShowAwardSliderProgress(map_data);

                GameObject obj_stage_point = last_show_map_view.GetLastOpenStage();
                if (obj_stage_point != null)
                {
                    this.obj_arrow.transform.parent = obj_stage_point.transform;
                    this.obj_arrow.transform.localPosition = new Vector3(0f, 110f, 0f);
                    this.obj_arrow.SetActive(true);

                    if (GuideManager.Instance.ExploreMapGuide(this.map_type_, this.section_index_, last_show_map_view.last_open_stage_index))
                    {
                        this.obj_pointer.transform.parent = obj_stage_point.transform;
                        this.obj_pointer.transform.localPosition = Vector3.zero;
                        this.obj_pointer.SetActive(true);
                    }
                    else
                    {
                        this.obj_pointer.SetActive(false);
                    }
                }
            }
            #endregion
			
            if (cb != null)
            {
                cb.Invoke(true);
            }
        }

        /// <summary>
        /// 打开到下一个未完成的关卡，成功返回true
        /// </summary>
        /// <returns></returns>
        public bool OpenStage(int stage_index)
        {
            ExploreStagePoint p = last_show_map_view.GetStagePoint(stage_index);
            if (p != null)
            {
                return p.OpenDetailPanel();
            }
            return false;
        }

        /// <summary>
        /// Redraws the shown view with fresh progress; nothing happens before the first map is
        /// shown.
        /// </summary>
        public void OnUpdateDynamicInfo()
        {
            if (last_show_map_view == null)
            {
                return;
            }
            this.StartCoroutine(last_show_map_view.RefreshShow());
        }
        /// <summary>
        /// Redraws only when at least one synced stage belongs to the shown map's type and section.
        /// need_move_map is cleared before the refresh.
        /// </summary>
        public void OnUpdateSynInfo(List<ExploreStage> stage_syn_list)
        {
            if (last_show_map_view == null)
            {
                return;
            }
            bool refresh = false;
            for (int i = 0; i < stage_syn_list.Count; ++i)
            {
                if (stage_syn_list[i].MapType == last_show_map_view.MapData.MapType
                    && stage_syn_list[i].SectionIndex == last_show_map_view.MapData.SectionIndex)
                {
                    refresh = true;
                    break;
                }
            }
            if (refresh)
            {
                last_show_map_view.need_move_map = false;
                this.StartCoroutine(last_show_map_view.RefreshShow());
            }
        }

        /// <summary>
        /// Plays the cached stage's pre-battle story only for an unfinished stage with a
        /// non-negative pre_story_id. DoShowStory is stepped by hand so it runs inside the caller's
        /// coroutine instead of a separate one.
        /// </summary>
        public IEnumerator ShowPreBattleStory()
        {
            ExploreStage stage_data = ExploreManager.Instance.GetCachedStage();
            if (stage_data == null)
                yield break;
            if (stage_data.Finish)
                yield break;
            if (stage_data.Stage.TBStage.pre_story_id < 0)
                yield break;

            IEnumerator e = DoShowStory(stage_data.Stage.TBStage.pre_story_id);
            while (e.MoveNext())
            {
                yield return e.Current;
            }
        }

        /// <summary>
        /// Unlike the pre-battle story, this plays even for a finished stage, as long as story_id
        /// is non-negative.
        /// </summary>
        public IEnumerator ShowBattleStory()
        {
            ExploreStage stage_data = ExploreManager.Instance.GetCachedStage();
            if (stage_data == null)
                yield break;
            if (stage_data.Stage.TBStage.story_id < 0)
                yield break;

            IEnumerator e = DoShowStory(stage_data.Stage.TBStage.story_id, null, stage_data.Map);
            while (e.MoveNext())
            {
                yield return e.Current;
            }
        }

        /// <summary>
        /// The Unity object test on ep rejects a panel that is null or already destroyed, so Open
        /// is never called on it.
        /// </summary>
        private void OnSectionPanelOpen(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreSectionPanel>(delegate(Panel p)
            {
                    ExploreSectionPanel ep = p as ExploreSectionPanel;
                    if (ep)
                    {
                        ep.Open(map_type_);
                    }
            }, false, false));
        }
        /// <summary>
        /// Moves to the previous section; a section that fails CheckMapOpen stops inside SwithMap,
        /// and the empty callback ignores the result.
        /// </summary>
        private void OnLeftButtonClick(GameObject go)
        {
            this.StartCoroutine(SwithMap(this.map_type_, this.section_index_ - 1, 
                true, delegate(bool swith_ret)
            {

            }));
        }


        private void OnRightButtonClick(GameObject go)
        {
            this.StartCoroutine(SwithMap(this.map_type_, this.section_index_ + 1, 
                true, delegate(bool swith_ret)
            {

            }));
        }


        /// <summary>
        /// The button for the difficulty currently shown is the active one, and OnDiffButtonClick
        /// treats a click on it as a request for the other difficulty.
        /// </summary>
        private void RefreshDiffButton()
        {
            this.normalMapType.SetActive(this.map_type_ == ExploreMapType.NORMAL);
            this.hardMapType.SetActive(this.map_type_ == ExploreMapType.HARD);
        }

        /// <summary>
        /// Walks down from the other type's current challenge section, or the current section when
        /// no challenge map is found, to the first open one. It then switches to the lower of that
        /// and the current section. Example: on hard section 4 with normal section 6 open, normal
        /// section 4 opens. Going to hard requires TUTORIAL_FINISH; from section 0 the found
        /// section is used as is.
        /// </summary>
        private void OnDiffButtonClick(GameObject go)
        {
            if (go == this.hardMapType && this.map_type_ == ExploreMapType.HARD)
            {
                ExploreMap map_hard = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.NORMAL);
                int section_index = map_hard != null ? map_hard.SectionIndex : section_index_;
                for (; section_index >= 0; --section_index)
                {
                    if (ExploreManager.Instance.CheckMapOpen(ExploreMapType.NORMAL, section_index, false, true))
                    {
                        break;
                    }
                }
                if (section_index >= 0)
                {
                    this.StartCoroutine(SwithMap(ExploreMapType.NORMAL, Mathf.Min(section_index, section_index_), 
                        true, delegate(bool swith_ret)
                    {
                    }));
                }
            }
            else if (go == this.normalMapType && this.map_type_ == ExploreMapType.NORMAL)
            {
                if (!UserManager.Instance.IsFuncOpen(FunctionID.TUTORIAL_FINISH, true))
                {
                    return;
                }
                ExploreMap map_normal = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.HARD);
                int section_index = map_normal != null ? map_normal.SectionIndex : section_index_;
                for (; section_index >= 0; --section_index)
                {
                    if (ExploreManager.Instance.CheckMapOpen(ExploreMapType.HARD, section_index, false, true))
                    {
                        break;
                    }
                }
                if (section_index >= 0)
                {
                    section_index = section_index_ != 0 ? Mathf.Min(section_index, section_index_) : section_index;
                    this.StartCoroutine(SwithMap(ExploreMapType.HARD, section_index, 
                        true, delegate(bool swith_ret)
                    {
                    }));
                }
                else
                {
                    // The "no hard section" notice only appears when the current section is 0 and
                    // no hard section is open.
                    if (section_index_ == 0)
                        UIManager.Instance.Notice(StringTable.getValue("D_NOT_HARD_SECTION"));
                }
            }
        }


        public void OnUserInfoClick(GameObject go)
        {
            this.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserInfoPanel>(delegate(Panel p)
            {
                ((UserInfoPanel)p).Show = true;
            }, false, false));
        }
        public void OnGoldBgClick()
        {
            this.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(delegate(Panel p)
           {
               ((MixingIntoPanel)p).Open();
           }, false, false));
        }


        /// <summary>
        /// Picks the first item id from the G_ENERGY_ITEM_ID list that the bag holds and passes at
        /// most that one id. The quick-buy energy request is sent even when the list stays empty.
        /// </summary>
        public void OnEnergyBgClick()
        {
            List<long> param = new List<long>();

            // 如果背包内有体力物品则使用
            GlobalRecord r = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
            if (r != null)
            {
                for (int i = 0; i < r.r_int.Count; ++i)
                {
                    if(ItemManager.Instance.GetPropItemCountByID(r.r_int[i])>0)
                    {
                        param.Add(r.r_int[i]);
                        break;
                    }
                }
            }

            // 体力不足弹框
            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.AddUsrEnergy, 0, param);
        }


        private void OnDiamondBgClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }

        private void ShowAwardRed(int map_type, int section_index)
        {
            obj_has_award_red_point.SetActive(false);
        }

        /// <summary>
        /// 刷新当前进度
        /// </summary>
        /// <param name="award_message"></param>
        public void UpdateAwardSlider(MSG_SC_ExploreMapAward award_message)
        {
            if (ExploreManager.Instance.CheckMapValid((ExploreMapType)(award_message.map_type), award_message.section_index))
            {
                if (award_message.map_type == (int)this.map_type_ && award_message.section_index == this.section_index_)
                {
                    this.ShowAwardSliderProgress(ExploreManager.Instance.GetMap((ExploreMapType)(award_message.map_type), award_message.section_index));
                }
                ShowAwardRed(award_message.map_type, award_message.section_index);
            }
        }

        private delegate void CBStoryFinished();

        /// <summary>
        /// Gets the story panel; when it is null, the coroutine ends without calling cb. It closes
        /// the stage detail, victory, fail and guide collider panels and hides the obj_story_hide
        /// objects. It then waits on MainRoot's runner for the story, restores the objects, calls
        /// cb and yields one more frame.
        /// </summary>
        private IEnumerator DoShowStory(int story_id,
            CBStoryFinished cb = null, ExploreMap map = null)
        {
            NewStoryPanel panel = null;
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(delegate(Panel p)
            {
                panel = (NewStoryPanel)p;
            },false,false));
            if (panel == null)
            {
                yield break;
            }

            // 显示剧情时隐藏面板
            UIManager.Instance.ClosePanel<StageDetailPanel>();
            UIManager.Instance.ClosePanel<StageVictoryPanel>();
            UIManager.Instance.ClosePanel<StageFailPanel>();
            UIManager.Instance.ClosePanel<GuideColliderPanel>();
            for (int i = 0; i < obj_story_hide.Length; ++i)
            {
                if (obj_story_hide[i] == null)
                {
                    continue;
                }
                obj_story_hide[i].SetActive(false);
            }

            yield return MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));

            for (int i = 0; i < obj_story_hide.Length; ++i)
            {
                if (obj_story_hide[i] == null)
                {
                    continue;
                }
                obj_story_hide[i].SetActive(true);
            }

            if (cb != null)
            {
                cb.Invoke();
            }
            yield return null;
        }

        /// <summary>
        /// Plays the cached unfinished stage's story_id straight on the story panel, without
        /// closing other panels or hiding obj_story_hide objects.
        /// </summary>
        private IEnumerator ShowStagePreStory()
        {
            ExploreStage stage_data = ExploreManager.Instance.GetCachedStage();
            if (stage_data == null)
                yield break;
            if (stage_data.Finish)
                yield break;
            if (stage_data.Stage.TBStage.story_id < 0)
                yield break;

            NewStoryPanel panel = null;
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(delegate(Panel p)
            {
                panel = (NewStoryPanel)p;
            }, false, false));

            yield return panel.StartCoroutine(panel.OpenByCoroutine(stage_data.Stage.TBStage.story_id));
        }
    }
}
